/*
 * Registers the admin credit-card permissions with ABP: one group, and under it a Cards and a
 * UserCards permission, each with Create, Update and Delete children. Display names are
 * localization keys resolved through CreditCardResource, so each key needs a text there to show a
 * localized label.
 */
using QuaviNia.XTime.CreditCard.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.CreditCard.Permissions
{
    public class CreditCardAdminPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            //定义许可分组
            var group = context.AddGroup(CreditCardAdminPermissions.GroupName, L("Permission:CreditCard"));

            //定义许可对象
            var Cards = group.AddPermission(CreditCardAdminPermissions.Cards.Default, L("Permission:Cards"));

            //定义许可子对象
            Cards.AddChild(CreditCardAdminPermissions.Cards.Create, L("Permission:Create"));
            // These child names reuse the same localization keys as the UserCards children, so
            // both show identical labels.
            Cards.AddChild(CreditCardAdminPermissions.Cards.Update, L("Permission:Update"));
            Cards.AddChild(CreditCardAdminPermissions.Cards.Delete, L("Permission:Delete"));

            var UserCards = group.AddPermission(CreditCardAdminPermissions.UserCards.Default, L("Permission:UserCards"));

            UserCards.AddChild(CreditCardAdminPermissions.UserCards.Create, L("Permission:Create"));
            UserCards.AddChild(CreditCardAdminPermissions.UserCards.Update, L("Permission:Update"));
            UserCards.AddChild(CreditCardAdminPermissions.UserCards.Delete, L("Permission:Delete"));
        }

        /// <summary>
        /// Shortcut that binds a key to CreditCardResource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<CreditCardResource>(name);
        }
    }
}
