// Stand-in for the ABP framework: no registry here serves it.
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionGroupDefinition
    {
        public string Name { get; init; }
        public LocalizableString DisplayName { get; init; }
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName, MultiTenancySide = multiTenancySide };
            Permissions.Add(permission);
            return permission;
        }
    }
}
