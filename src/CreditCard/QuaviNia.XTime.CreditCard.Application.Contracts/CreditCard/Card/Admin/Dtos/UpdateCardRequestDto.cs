/*
 * Input for the admin card update call, which takes the card ID as a separate argument, so this
 * body holds only the editable fields. Unlike the create request, it has no site, channel or code,
 * so an update cannot change them through this body. Name, Status and PeriodValidityType are
 * required, and both enums must be defined values. Text fields are capped by length attributes
 * whose messages fill {0} with the member name and {1} with the limit. PeriodValidityValue and
 * Sort carry no validation and default to 0 when omitted.
 */
using QuaviNia.XTime.CreditCard.Card.Dtos;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using System.ComponentModel.DataAnnotations;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    public class UpdateCardRequestDto
    {
        /// <summary>
        /// 卡名称
        /// </summary>
        [Required]
        [MaxLength(200, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Name { get; set; }

        /// <summary>
        /// 卡Logo
        /// </summary>
        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Logo { get; set; }

        /// <summary>
        /// 卡缩略图
        /// </summary>
        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Thumb { get; set; }

        ///<summary>
        /// 卡纬线
        /// </summary>
        public string Latitude { get; set; }

        /// <summary>
        /// 摘要
        /// </summary>
        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Synopsis { get; set; }

        /// <summary>
        /// 描述
        /// </summary>
        [MaxLength(500, ErrorMessage = "{0}长度不能超过{1}。")]
        public string Description { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Required]
        [EnumDataType(typeof(Status))]
        public Status Status { get; set; }

        /// <summary>
        /// 有效期类型
        /// </summary>
        [Required]
        [EnumDataType(typeof(PeriodValidityType))]
        public PeriodValidityType PeriodValidityType { get; set; }

        /// <summary>
        /// 有效期值
        /// </summary>
        public int PeriodValidityValue { get; set; }

        /// <summary>
        /// 配置
        /// </summary>
        public CardConfigDto Config { get; set; }

        ///<summary>
        /// 排序序号
        /// </summary>
        public int Sort { get; set; }
    }
}
