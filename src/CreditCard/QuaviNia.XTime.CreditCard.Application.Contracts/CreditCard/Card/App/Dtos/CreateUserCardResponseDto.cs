/*
 * App-side user-card create result, carrying only the new user card's ID.
 */
using System;

namespace QuaviNia.XTime.CreditCard.Card.App.Dtos
{
    public class CreateUserCardResponseDto
    {
        /// <summary>
        /// 会员卡ID
        /// </summary>
        public Guid UserCardId { get; set; }
    }
}
