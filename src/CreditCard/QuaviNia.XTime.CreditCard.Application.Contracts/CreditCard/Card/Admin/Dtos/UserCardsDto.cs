using QuaviNia.XTime.CreditCard.Card.Dtos;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    /// <summary>
    /// 卡
    /// </summary>
    public class UserCardsDto : EntityDto<Guid>
    {
        /// <summary>
        /// 卡详情
        /// </summary>
        public UserCardsDtoCard Card { get; set; }

        /// <summary>
        ///用户
        /// </summary>
        public UserCardsDtoUser User { get; set; }
    }
}
