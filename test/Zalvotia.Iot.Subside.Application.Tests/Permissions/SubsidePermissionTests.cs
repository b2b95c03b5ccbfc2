/*
 * Checks the permission tree that SubsidePermissionDefinitionProvider builds in a fresh context:
 * the group, its three permissions, their children, their tenancy side and their resource type. It
 * also checks the flat list of names from SubsidePermissions.GetAll.
 */
using System.Linq;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Iot.Subside.Localization;

namespace Zalvotia.Iot.Subside.Permissions
{
    public class SubsidePermissionTests
    {
        [Fact]
        public void Define_Builds_The_Subside_Permission_Tree()
        {
            var context = new PermissionDefinitionContext();
            new SubsidePermissionDefinitionProvider().Define(context);

            var group = Assert.Single(context.Groups);
            Assert.Equal(("Subside", "Permission:Subside"), (group.Name, group.DisplayName.Name));
            Assert.Equal(3, group.Permissions.Count);
            // Zip stops at the shorter sequence, so the count check above is what keeps an extra
            // permission from going unchecked. The definition order must match the expected one.
            foreach (var (permission, name) in group.Permissions.Zip(new[] { "SubsideClient", "SubsideNode", "SubsideRecord" }))
            {
                Assert.Equal(("Subside." + name, "Permission:" + name), (permission.Name, permission.DisplayName.Name));
                // The children must be exactly Create, Update and Delete, in that order, each
                // named after its parent, e.g. "Subside.SubsideNode.Update".
                Assert.Equal(
                    new[] { "Create", "Update", "Delete" }.Select(action => $"{permission.Name}.{action} Permission:{action}"),
                    permission.Children.Select(child => $"{child.Name} {child.DisplayName.Name}"));
                // Appending the parent puts it through the same Both and SubsideResource check as
                // its children.
                Assert.All(permission.Children.Append(permission), p =>
                    Assert.Equal((MultiTenancySides.Both, typeof(SubsideResource)), (p.MultiTenancySide, p.DisplayName.ResourceType)));
            }
        }

        [Fact]
        public void GetAll_Returns_The_Group_And_Every_Permission_Name()
        {
            // Expects 13 names: four for each of the three permissions, plus the group name
            // "Subside".
            var expected = new[] { "SubsideClient", "SubsideNode", "SubsideRecord" }
                .SelectMany(permission => new[] { "", ".Create", ".Update", ".Delete" }.Select(action => "Subside." + permission + action))
                .Append("Subside");

            // Both sides are sorted, so GetAll's order does not matter, but a duplicate or missing
            // name changes the length and fails.
            Assert.Equal(expected.OrderBy(n => n), SubsidePermissions.GetAll().OrderBy(n => n));
        }
    }
}
