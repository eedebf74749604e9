/*
 * Body for the admin card status update; Status is required and must be a defined Status value.
 */
using QuaviNia.XTime.Enum;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Text.Json.Serialization;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    public class UpdateCardStatusRequestDto
    {
        /// <summary>
        /// 状态
        /// </summary>
        [Required]
        [EnumDataType(typeof(Status))]
        public Status Status { get; set; }
    }
}
