/*
 * App-side user-card create input with only channel and card IDs; the admin version also sends
 * site, user, expiry and status.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace QuaviNia.XTime.CreditCard.Card.App.Dtos
{
    public class CreateUserCardRequestDto
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        [Required]
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 卡ID
        /// </summary>
        [Required]
        public Guid CardId { get; set; }
    }
}
