// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using Microsoft.Extensions.DependencyInjection;

namespace Volo.Abp.Modularity
{
    public abstract class AbpModule
    {
        public virtual void ConfigureServices(IServiceCollection services)
        {
        }
    }
}
