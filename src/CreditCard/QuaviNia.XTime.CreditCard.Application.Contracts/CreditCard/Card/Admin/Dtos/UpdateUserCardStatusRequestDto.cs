/*
 * Admin user-card status change body; its Status carries no validation attributes.
 */
using QuaviNia.XTime.CreditCard.Enum;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    public class UpdateUserCardStatusRequestDto
    {
        /// <summary>
        /// 状态
        /// <value>Normal:正常 Lock:锁定</value>
        /// </summary>
        public UserCardStatus Status { get; set; }
    }
}
