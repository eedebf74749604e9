/*
 * EF Core context exposing the two tables the card services use, card definitions and users'
 * cards, mapped by convention with no model configuration.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Card;

namespace QuaviNia.XTime.CreditCard.EntityFrameworkCore
{
    public class CreditCardDbContext : DbContext
    {
        public CreditCardDbContext(DbContextOptions<CreditCardDbContext> options)
            : base(options)
        {
        }

        public DbSet<Cards> Cards { get; set; }

        public DbSet<UserCards> UserCards { get; set; }
    }
}
