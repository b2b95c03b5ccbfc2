/*
 * Runs the Subside permission provider against a fresh context and prints each group with its
 * permissions indented by depth. It then prints one record's settlement value. Finally it drives a
 * new in-memory client service: it creates two clients, updates one, lists the filtered and sorted
 * page, deletes that client and lists what is left. The service holds clients only in memory, so
 * every list here sees just the clients created in this run.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Iot.Subside.Infos;
using Zalvotia.Iot.Subside.Infos.Dtos;
using Zalvotia.Iot.Subside.Permissions;
using Zalvotia.Iot.Subside.Records.Dtos;

var context = new PermissionDefinitionContext();
new SubsidePermissionDefinitionProvider().Define(context);
foreach (var group in context.Groups)
{
    Console.WriteLine($"{group.Name} ({group.DisplayName.Name})");
    PrintPermissions(group.Permissions, "  ");
}
Console.WriteLine("All: " + string.Join(", ", SubsidePermissions.GetAll()));

var record = new SubsideRecordDto { BaseDefaultValue = 100.5f, BaseValue = 100.25f, DefaultValue = 50.75f, Value = 50f };
// SubsideRecordDtoTests uses these same four values and expects Num to be -0.5.
Console.WriteLine($"Settlement: {record.Num}");

ISubsideClientAppService clients = new SubsideClientAppService();
var north = await clients.CreateAsync(new CreateSubsideClientDto { Name = "North", Code = "N1", Remark = "pier 3", HeatBeatSecond = 60 });
await clients.CreateAsync(new CreateSubsideClientDto { Name = "South", Code = "S1", Remark = "pier 7", HeatBeatSecond = 30, BaseDefaultValue = 98f });
await clients.UpdateAsync(north.Id, new UpdateSubsideClientDto { Name = "North", Code = "N1", Remark = "pier 4", HeatBeatSecond = 120, BaseDefaultValue = 100.5f });
// Both remarks contain "pier" ("pier 4" after the update, "pier 7"), so TotalCount is 2.
// Descending heartbeat order prints North (120) before South (30).
var page = await clients.GetListAsync(new SubsideClientGetListInput { Filter = "pier", Sorting = "HeatBeatSecond desc" });
Console.WriteLine($"Filter 'pier', HeatBeatSecond desc: {page.TotalCount}");
PrintClients(page.Items);
await clients.DeleteAsync(north.Id);
Console.WriteLine("All after deleting North:");
// Only South remains, since North was removed just above.
PrintClients((await clients.GetAllListAsync()).Items);

static void PrintPermissions(List<PermissionDefinition> permissions, string indent)
{
    foreach (var permission in permissions)
    {
        Console.WriteLine($"{indent}{permission.Name} ({permission.DisplayName.Name}, {permission.MultiTenancySide})");
        // Recursion adds two spaces per level, so each child permission prints one step deeper
        // than its parent.
        PrintPermissions(permission.Children, indent + "  ");
    }
}

static void PrintClients(IEnumerable<SubsideClientDto> items)
{
    foreach (var client in items)
    {
        Console.WriteLine($"  {client.Name} {client.Code} {client.Remark} {client.HeatBeatSecond}s {client.BaseDefaultValue}");
    }
}
