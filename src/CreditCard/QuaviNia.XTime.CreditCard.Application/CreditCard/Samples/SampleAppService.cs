/*
 * Sample service whose two methods both return 42; any authorization is applied only at the
 * controller.
 */
using System.Threading.Tasks;

namespace QuaviNia.XTime.CreditCard.Samples
{
    public class SampleAppService : ISampleAppService
    {
        public Task<SampleDto> GetAsync()
        {
            return Task.FromResult(new SampleDto { Value = 42 });
        }

        public Task<SampleDto> GetAuthorizedAsync()
        {
            return Task.FromResult(new SampleDto { Value = 42 });
        }
    }
}
