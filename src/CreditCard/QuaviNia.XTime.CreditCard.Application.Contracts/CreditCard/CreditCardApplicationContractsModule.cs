/*
 * ABP module for the credit-card application contracts; it loads the domain-shared, DDD contracts,
 * authorization and site contract modules before itself.
 */
using QuaviNia.XTime.Site;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule),
        typeof(SiteApplicationContractsModule)
        )]
    public class CreditCardApplicationContractsModule : AbpModule
    {

    }
}
