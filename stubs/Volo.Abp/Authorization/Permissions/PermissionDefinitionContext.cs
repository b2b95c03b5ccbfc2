// Stand-in for the ABP framework: no registry here serves it.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions
{
    public class PermissionDefinitionContext : IPermissionDefinitionContext
    {
        public List<PermissionGroupDefinition> Groups { get; } = new();

        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            // Duplicate names are added again here; ABP throws instead.
            var group = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
            Groups.Add(group);
            return group;
        }
    }
}
