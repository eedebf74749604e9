// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}
