// Stand-in for the ABP framework: no registry here serves it.
using System.Collections.Generic;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionDefinition
    {
        public string Name { get; init; }
        public LocalizableString DisplayName { get; init; }
        public MultiTenancySides MultiTenancySide { get; init; }
        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            // No Parent link is set here, unlike ABP's AddChild.
            var child = new PermissionDefinition { Name = name, DisplayName = displayName, MultiTenancySide = multiTenancySide };
            Children.Add(child);
            return child;
        }
    }
}
