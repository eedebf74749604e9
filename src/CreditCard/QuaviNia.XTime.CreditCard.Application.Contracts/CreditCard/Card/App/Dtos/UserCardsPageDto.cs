using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card.App.Dtos
{
    /// <summary>
    /// 用户卡
    /// </summary>
    public class UserCardsPageDto : EntityDto<Guid>
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 卡ID
        /// </summary>
        public Guid CardId { get; set; }

        /// <summary>
        /// 卡名称
        /// </summary>
        public string CardName  { get; set; } 

        /// <summary>
        /// 卡Logo
        /// </summary>
        public string CardLogo { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime PeriodValidity { get; set; }

        /// <summary>
        /// 状态
        /// <value>Normal:正常 Lock:锁定</value>
        /// </summary>
        public UserCardStatus Status { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
