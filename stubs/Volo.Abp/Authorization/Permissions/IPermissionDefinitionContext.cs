// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
    }
}
