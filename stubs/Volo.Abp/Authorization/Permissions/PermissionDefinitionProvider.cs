// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
namespace Volo.Abp.Authorization.Permissions
{
    public abstract class PermissionDefinitionProvider
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }
}
