using Volo.Abp.Modularity;

namespace QuaviNia.XTime.CreditCard
{
    [DependsOn(
        typeof(CreditCardHttpApiModule),
        typeof(CreditCardApplicationModule)
        )]
    public class CreditCardHttpApiHostModule : AbpModule
    {

    }
}
