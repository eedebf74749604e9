/*
 * Admin user-card status update reply, holding only a boolean Result.
 */
namespace QuaviNia.XTime.CreditCard.Card.Admin.Dtos
{
    public class UpdateUserCardResponseDto
    {
        /// <summary>
        /// 结果
        /// </summary>
        public bool Result { get; set; }
    }
}
