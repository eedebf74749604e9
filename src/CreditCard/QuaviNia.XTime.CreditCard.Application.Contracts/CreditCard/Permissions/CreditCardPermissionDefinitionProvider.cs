/*
 * Registers the non-admin CreditCard permission group with a localized display name, and adds no
 * permissions to it.
 */
using QuaviNia.XTime.CreditCard.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CreditCard.Permissions
{
    public class CreditCardPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            //定义许可分组
            var group = context.AddGroup(CreditCardPermissions.GroupName, L("Permission:CreditCard"));
        }

        /// <summary>
        /// Binds a key to CreditCardResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<CreditCardResource>(name);
        }
    }
}
