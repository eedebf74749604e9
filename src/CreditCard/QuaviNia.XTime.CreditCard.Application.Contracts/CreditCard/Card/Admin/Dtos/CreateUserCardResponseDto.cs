/*
 * Admin user-card create result; carries only the new user card's ID.
 */
using System;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    public class CreateUserCardResponseDto
    {
        /// <summary>
        /// 会员卡ID
        /// </summary>
        public Guid UserCardId { get; set; }
    }
}
