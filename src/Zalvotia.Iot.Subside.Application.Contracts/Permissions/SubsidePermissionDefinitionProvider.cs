/*
 * Registers the module's permissions with the ABP permission system: one group holds a parent
 * permission for each of clients, nodes and records, and each parent has create, update and delete
 * children. Every permission is declared for both host and tenant sides. Display names are
 * LocalizableString keys bound to SubsideResource, so each key passed to L needs an entry in that
 * resource to show translated text.
 */
using Zalvotia.Iot.Subside.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Iot.Subside.Permissions;

public class SubsidePermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var subsidePermissionGroup = context.AddGroup(SubsidePermissions.GroupName, L("Permission:Subside"));

        var clientPermission = subsidePermissionGroup.AddPermission(SubsidePermissions.SubsideClient.Default, L("Permission:SubsideClient"), MultiTenancySides.Both);

        // The child display keys are shared, so the single Permission:Create entry labels the
        // Create permission of clients, nodes and records alike.
        clientPermission.AddChild(SubsidePermissions.SubsideClient.Create, L("Permission:Create"), MultiTenancySides.Both);
        clientPermission.AddChild(SubsidePermissions.SubsideClient.Update, L("Permission:Update"), MultiTenancySides.Both);
        clientPermission.AddChild(SubsidePermissions.SubsideClient.Delete, L("Permission:Delete"), MultiTenancySides.Both);

        var nodePermission = subsidePermissionGroup.AddPermission(SubsidePermissions.SubsideNode.Default, L("Permission:SubsideNode"), MultiTenancySides.Both);

        nodePermission.AddChild(SubsidePermissions.SubsideNode.Create, L("Permission:Create"), MultiTenancySides.Both);
        nodePermission.AddChild(SubsidePermissions.SubsideNode.Update, L("Permission:Update"), MultiTenancySides.Both);
        nodePermission.AddChild(SubsidePermissions.SubsideNode.Delete, L("Permission:Delete"), MultiTenancySides.Both);

        var recordPermission = subsidePermissionGroup.AddPermission(SubsidePermissions.SubsideRecord.Default, L("Permission:SubsideRecord"), MultiTenancySides.Both);

        recordPermission.AddChild(SubsidePermissions.SubsideRecord.Create, L("Permission:Create"), MultiTenancySides.Both);
        recordPermission.AddChild(SubsidePermissions.SubsideRecord.Update, L("Permission:Update"), MultiTenancySides.Both);
        recordPermission.AddChild(SubsidePermissions.SubsideRecord.Delete, L("Permission:Delete"), MultiTenancySides.Both);
    }

    /// <summary>
    /// Wraps a key in a LocalizableString bound to SubsideResource; the text is resolved when
    /// shown, not here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<SubsideResource>(name);
    }
}
