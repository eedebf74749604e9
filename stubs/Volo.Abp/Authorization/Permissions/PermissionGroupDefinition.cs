// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionGroupDefinition
    {
        public PermissionGroupDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            // A null displayName stays null here; ABP falls back to a fixed string of the group
            // name.
            DisplayName = displayName;
        }

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Permissions { get; } = new List<PermissionDefinition>();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
        {
            var permission = new PermissionDefinition(name, displayName);
            Permissions.Add(permission);
            return permission;
        }
    }
}
