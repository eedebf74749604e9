/*
 * An ABP module with an empty body; its only effect is its DependsOn on
 * CreditCardApplicationContractsModule.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardApplicationContractsModule)
        )]
    public class CreditCardHttpApiModule : AbpModule
    {

    }
}
