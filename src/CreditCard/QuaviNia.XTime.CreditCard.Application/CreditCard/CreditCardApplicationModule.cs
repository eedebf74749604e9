using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardApplicationContractsModule)
        )]
    public class CreditCardApplicationModule : AbpModule
    {

    }
}
