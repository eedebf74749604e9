using QuaviNia.XTime.Enum;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    /// <summary>
    /// 分页请求
    /// </summary>
    [Serializable]
    public class CardPageRequestDto : PagingBase
    {
        /// <summary>
        /// 渠道ID
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空。")]
        public Guid ChannelId { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public Status? Status { get; set; }
    }
}
