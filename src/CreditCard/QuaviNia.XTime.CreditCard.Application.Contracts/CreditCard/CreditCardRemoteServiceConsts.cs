/*
 * Constant names for the credit-card remote service and module.
 */
namespace QuaviNia.XTime.CreditCard
{
    public class CreditCardRemoteServiceConsts
    {
        public const string RemoteServiceName = "CreditCard";

        public const string ModuleName = "creditCard";
    }
}
