using QuaviNia.XTime.CreditCard.Enum;
using System;

namespace QuaviNia.XTime.CreditCard.Card
{
    /// <summary>
    /// 会员卡
    /// </summary>
    public class UserCards
    {
        public Guid Id { get; set; }

        /// <summary>
        /// 企业ID
        /// </summary>
        public Guid SiteId { get; set; }

        /// <summary>
        /// 渠道ID
        /// </summary>
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 卡ID
        /// </summary>
        public Guid CardId { get; set; }

        /// <summary>
        /// 卡
        /// </summary>
        public Cards Card { get; set; }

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
