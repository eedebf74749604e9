/*
 * Root module of the host; its DependsOn list pulls in the HTTP API, application and EF Core
 * modules, which AddApplication loads dependencies first.
 */
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardHttpApiModule),
        typeof(CreditCardApplicationModule),
        typeof(CreditCardEntityFrameworkCoreModule)
        )]
    public class CreditCardHttpApiHostModule : AbpModule
    {

    }
}
