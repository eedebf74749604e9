/*
 * Permission name constants for the admin area, built by concatenation; for example, Cards.Create
 * is CreditCard.Admin.Cards.Create. GetAll collects every public constant in this class and its
 * nested classes, which includes GroupName as well as the permission names.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.CreditCard.Permissions
{
    public class CreditCardAdminPermissions
    {
        public const string GroupName = "CreditCard.Admin";

        public class Cards
        {
            public const string Default = GroupName + ".Cards";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class UserCards
        {
            public const string Default = GroupName + ".UserCards";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(CreditCardAdminPermissions));
        }
    }
}
