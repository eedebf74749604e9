/*
 * Sample service contract exposing two async calls that each return a SampleDto.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.CreditCard.Samples
{
    public interface ISampleAppService : IApplicationService
    {
        Task<SampleDto> GetAsync();
        Task<SampleDto> GetAuthorizedAsync();
    }
}
