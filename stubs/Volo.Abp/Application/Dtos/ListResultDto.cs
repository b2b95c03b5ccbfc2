// Stand-in for the ABP framework: no registry here serves it.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos
{
    public class ListResultDto<T>
    {
        /// <summary>
        /// Null until set here, where ABP gives an empty list.
        /// </summary>
        public IReadOnlyList<T> Items { get; set; }
    }
}
