/*
 * Drives a fresh in-memory client service through create, paged listing, update, delete and the
 * errors for unknown ids. It also checks how GetListAsync filters and orders its results. xUnit
 * builds a new class instance for each fact, so no clients leak from one test into another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using Zalvotia.Iot.Subside.Infos.Dtos;

namespace Zalvotia.Iot.Subside.Infos
{
    public class SubsideClientAppServiceTests
    {
        private readonly ISubsideClientAppService _service = new SubsideClientAppService();

        /// <summary>
        /// BaseDefaultValue keeps its default, and the heartbeat is 0 unless given.
        /// </summary>
        private Task<SubsideClientDto> CreateAsync(string name, string code, string remark, int heatBeatSecond = 0)
        {
            return _service.CreateAsync(new CreateSubsideClientDto { Name = name, Code = code, Remark = remark, HeatBeatSecond = heatBeatSecond });
        }

        [Fact]
        public async Task Clients_Are_Created_Listed_Updated_And_Deleted()
        {
            var north = await CreateAsync("North", "N1", "pier 3", 60);
            var south = await CreateAsync("South", "S1", "pier 7", 30);
            await CreateAsync("East", "E1", "gate", 90);

            // "pier" matches North (60) and South (30) but not East ("gate"). Ascending heartbeat
            // order gives South, North, so skipping one and taking one leaves North.
            var page = await _service.GetListAsync(new SubsideClientGetListInput { Filter = "pier", Sorting = "HeatBeatSecond", SkipCount = 1, MaxResultCount = 1 });
            Assert.Equal(2, page.TotalCount);
            Assert.Equal(north.Id, Assert.Single(page.Items).Id);

            await _service.UpdateAsync(south.Id, new UpdateSubsideClientDto { Name = "South bank", Code = "S2", Remark = "moved", HeatBeatSecond = 120, BaseDefaultValue = 2.5f });
            var updated = await _service.GetAsync(south.Id);
            // The tuple compares all five fields at once, showing the update overwrote each of
            // them.
            Assert.Equal(("South bank", "S2", "moved", 120, 2.5f), (updated.Name, updated.Code, updated.Remark, updated.HeatBeatSecond, updated.BaseDefaultValue));

            await _service.DeleteAsync(north.Id);
            // South and East remain after North is removed.
            Assert.Equal(2, (await _service.GetAllListAsync()).Items.Count);
            await Assert.ThrowsAsync<KeyNotFoundException>(() => _service.GetAsync(north.Id));
            // Updating an id that was never created throws rather than adding a new client.
            await Assert.ThrowsAsync<KeyNotFoundException>(() => _service.UpdateAsync(Guid.NewGuid(), new UpdateSubsideClientDto()));
        }

        [Fact]
        public async Task GetList_Filters_By_Name_Code_Or_Remark_In_Name_Order()
        {
            await CreateAsync("South", "S1", "pier 7");
            // A null Code must not break the Contains helper or the exact-code comparison.
            await CreateAsync("North", null, "pier 3");
            await CreateAsync("Northeast", "NE", "gate");

            foreach (var (input, names) in new[]
            {
                (new SubsideClientGetListInput { Name = "North" }, "North,Northeast"),
                (new SubsideClientGetListInput { Code = "NE" }, "Northeast"),
                (new SubsideClientGetListInput { Filter = "pier" }, "North,South"),
                (new SubsideClientGetListInput { Filter = "NE" }, "Northeast")
            })
            {
                // With no Sorting, results come in Name order. Filter "NE" finds Northeast only
                // through its code, because the name match is case-sensitive.
                Assert.Equal(names, string.Join(",", (await _service.GetListAsync(input)).Items.Select(c => c.Name)));
            }
        }
    }
}
