// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
namespace Volo.Abp.Application.Services
{
    /// <summary>
    /// Marks an application service: AddApplication registers its implementations.
    /// </summary>
    public interface IApplicationService
    {
    }
}
