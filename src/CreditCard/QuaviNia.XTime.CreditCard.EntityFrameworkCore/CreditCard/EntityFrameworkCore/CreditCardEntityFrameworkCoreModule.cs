/*
 * Registers CreditCardDbContext on SQLite, reading the connection string named Default from
 * configuration when the context options are built. Declaring the domain module as a dependency
 * makes AddApplication load it first.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard.EntityFrameworkCore
{
    [DependsOn(
        typeof(CreditCardDomainModule)
        )]
    public class CreditCardEntityFrameworkCoreModule : AbpModule
    {
        public override void ConfigureServices(IServiceCollection services)
        {
            services.AddDbContext<CreditCardDbContext>((serviceProvider, options) =>
                options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
        }
    }
}
