/*
 * Keeps clients in a dictionary keyed by a Guid generated at creation, and each call returns an
 * already completed task. GetListAsync filters the stored clients in three ways: a name substring,
 * an exact code and one free-text term tried against name, code and remark. It then sorts the
 * matches with a Dynamic LINQ expression and pages them. UpdateAsync overwrites the fields of the
 * stored entry rather than replacing it.
 */
using Zalvotia.Iot.Subside.Infos.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Iot.Subside.Infos
{
    public class SubsideClientAppService : ISubsideClientAppService
    {
        private readonly Dictionary<Guid, SubsideClientDto> _clients = new();

        public Task<SubsideClientDto> GetAsync(Guid id)
        {
            // An unknown id makes the indexer throw KeyNotFoundException, which the tests expect.
            return Task.FromResult(_clients[id]);
        }

        public Task<PagedResultDto<SubsideClientDto>> GetListAsync(SubsideClientGetListInput input)
        {
            // An empty Name, Code or Filter adds no condition. Sorting falls back to Name;
            // otherwise Dynamic LINQ parses it, so "HeatBeatSecond desc" sorts on that property in
            // descending order.
            var matches = _clients.Values
                .Where(c => Contains(c.Name, input.Name) && (string.IsNullOrEmpty(input.Code) || c.Code == input.Code))
                .Where(c => Contains(c.Name, input.Filter) || Contains(c.Code, input.Filter) || Contains(c.Remark, input.Filter))
                .AsQueryable()
                .OrderBy(string.IsNullOrEmpty(input.Sorting) ? nameof(SubsideClientDto.Name) : input.Sorting)
                .ToList();
            // TotalCount counts the matches before paging. With 2 matches, SkipCount 1 and
            // MaxResultCount 1, it stays 2 while Items holds only the second match.
            return Task.FromResult(new PagedResultDto<SubsideClientDto>
            {
                TotalCount = matches.Count,
                Items = matches.Skip(input.SkipCount).Take(input.MaxResultCount).ToList()
            });
        }

        public Task<SubsideClientDto> CreateAsync(CreateSubsideClientDto input)
        {
            var client = new SubsideClientDto
            {
                Id = Guid.NewGuid(),
                Name = input.Name,
                Code = input.Code,
                Remark = input.Remark,
                HeatBeatSecond = input.HeatBeatSecond,
                BaseDefaultValue = input.BaseDefaultValue
            };
            _clients.Add(client.Id, client);
            return Task.FromResult(client);
        }

        public Task<SubsideClientDto> UpdateAsync(Guid id, UpdateSubsideClientDto input)
        {
            // An unknown id throws here, before any field is written.
            var client = _clients[id];
            client.Name = input.Name;
            client.Code = input.Code;
            client.Remark = input.Remark;
            client.HeatBeatSecond = input.HeatBeatSecond;
            client.BaseDefaultValue = input.BaseDefaultValue;
            return Task.FromResult(client);
        }

        public Task DeleteAsync(Guid id)
        {
            // Removing an absent id just returns false, so a repeated delete does not throw.
            _clients.Remove(id);
            return Task.CompletedTask;
        }

        public Task<ListResultDto<SubsideClientDto>> GetAllListAsync()
        {
            // Not paged or sorted; the order is whatever the dictionary enumerates.
            return Task.FromResult(new ListResultDto<SubsideClientDto> { Items = _clients.Values.ToList() });
        }

        private static bool Contains(string? value, string? part)
        {
            // A null or empty part matches everything, and a null value never matches a non-empty
            // part. string.Contains compares ordinally, so "Northeast" does not contain "NE".
            return string.IsNullOrEmpty(part) || value?.Contains(part) == true;
        }
    }
}
