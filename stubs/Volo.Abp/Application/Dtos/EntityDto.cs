// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
namespace Volo.Abp.Application.Dtos
{
    public class EntityDto<TKey>
    {
        public TKey Id { get; set; }
    }
}
