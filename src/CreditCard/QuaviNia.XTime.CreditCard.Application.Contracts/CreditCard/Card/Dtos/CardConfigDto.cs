/*
 * Card configuration object nested in card DTOs; it declares no members.
 */
namespace QuaviNia.XTime.CreditCard.Card.Dtos
{
    public class CardConfigDto
    {
    }
}
