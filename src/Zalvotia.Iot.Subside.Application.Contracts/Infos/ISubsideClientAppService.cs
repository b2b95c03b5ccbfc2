/*
 * Declares the client service contract: the standard get, paged list, create, update and delete
 * operations typed with the client DTOs, plus GetAllListAsync, which takes no paging input and
 * returns a ListResultDto.
 */
using Zalvotia.Iot.Subside.Infos.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Iot.Subside.Infos
{
    public interface ISubsideClientAppService :
        ICrudAppService<
            SubsideClientDto,
            Guid,
            SubsideClientGetListInput,
            CreateSubsideClientDto,
            UpdateSubsideClientDto>
    {
        Task<ListResultDto<SubsideClientDto>> GetAllListAsync();
    }
}
