/*
 * Base permission group name; GetAll returns every public constant reflected from the class, here
 * only GroupName.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.CreditCard.Permissions
{
    public class CreditCardPermissions
    {
        public const string GroupName = "CreditCard";

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(CreditCardPermissions));
        }
    }
}
