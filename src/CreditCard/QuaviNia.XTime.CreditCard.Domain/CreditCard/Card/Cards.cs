using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using System;

namespace QuaviNia.XTime.CreditCard.Card
{
    /// <summary>
    /// 卡
    /// </summary>
    public class Cards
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
        /// 卡编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 卡名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 卡Logo
        /// </summary>
        public string Logo { get; set; }

        /// <summary>
        /// 卡缩略图
        /// </summary>
        public string Thumb { get; set; }

        ///<summary>
        /// 卡纬线
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        public string Synopsis { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public Status Status { get; set; }

        /// <summary>
        /// 有效期类型
        /// </summary>
        public PeriodValidityType PeriodValidityType { get; set; }

        /// <summary>
        /// 有效期值
        /// </summary>
        public int PeriodValidityValue { get; set; }

        /// <summary>
        /// 配置（JSON）
        /// </summary>
        public string Config { get; set; }

        ///<summary>
        /// 排序序号
        /// </summary>
        public int Sort { get; set; }
    }
}
