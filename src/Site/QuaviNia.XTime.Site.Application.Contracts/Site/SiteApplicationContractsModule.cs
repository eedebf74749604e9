/*
 * An ABP module with an empty body that declares no dependencies.
 */
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site
{
    public class SiteApplicationContractsModule : AbpModule
    {

    }
}
