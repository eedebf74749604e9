// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionDefinition
    {
        public PermissionDefinition(string name, LocalizableString displayName)
        {
            Name = name;
            DisplayName = displayName;
        }

        public string Name { get; }

        public LocalizableString DisplayName { get; }

        public List<PermissionDefinition> Children { get; } = new List<PermissionDefinition>();

        public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
        {
            // ABP's AddChild also sets the child's Parent to this permission; this stub keeps no
            // parent link.
            var child = new PermissionDefinition(name, displayName);
            Children.Add(child);
            return child;
        }
    }
}
