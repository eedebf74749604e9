using QuaviNia.XTime.Enum;
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserCardsDtoUser : EntityDto<Guid>
    {
        /// <summary>
        ///用户名称
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 姓
        /// </summary>
        public string SurName { get; set; }

        /// <summary>
        /// 手机号
        /// </summary>
        public string PhoneNumber { get; set; }

        /// <summary>
        /// 手机号已验证
        /// </summary>
        public bool PhoneNumberVerified { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 邮箱已验证
        /// </summary>
        public bool EmailVerified { get; set; }

        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string Avatar { get; set; }

        /// <summary>
        /// 微信ID
        /// </summary>
        public string UnionId { get; set; }

        /// <summary>
        /// 性别
        /// <value>0：未知、1：男、2：女</value>
        /// </summary>
        public Sex Sex { get; set; }
    }
}
