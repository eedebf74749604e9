/*
 * An ABP module with an empty body; its only effect is its DependsOn on
 * CreditCardDomainSharedModule.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardDomainSharedModule)
        )]
    public class CreditCardDomainModule : AbpModule
    {

    }
}
