using QuaviNia.XTime.CreditCard.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    /// <summary>
    /// Admin input for giving a user a card. The caller sets UserId, SiteId, PeriodValidity and
    /// Status directly, while the App version sends only ChannelId and CardId.
    /// </summary>
    public class CreateUserCardRequestDto
    {
        /// <summary>
        /// 企业ID
        /// </summary>
        [Required]
        public Guid SiteId { get; set; }

        /// <summary>
        /// 渠道ID
        /// </summary>
        [Required]
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [Required]
        public Guid UserId { get; set; }

        /// <summary>
        /// 卡ID
        /// </summary>
        [Required]
        public Guid CardId { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        [Required]
        public DateTime PeriodValidity { get; set; }

        /// <summary>
        /// 状态
        /// <value>Normal:正常 Lock:锁定</value>
        /// </summary>
        [Required]
        public UserCardStatus Status { get; set; }
    }
}
