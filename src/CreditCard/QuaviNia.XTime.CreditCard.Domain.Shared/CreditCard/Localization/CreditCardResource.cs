/*
 * Declares an empty class that has no members and no behavior.
 */
namespace QuaviNia.XTime.CreditCard.Localization
{
    public class CreditCardResource
    {

    }
}
