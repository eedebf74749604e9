// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos
{
    public class PagedResultDto<T>
    {
        public long TotalCount { get; set; }

        public IReadOnlyList<T> Items { get; set; }
    }
}
