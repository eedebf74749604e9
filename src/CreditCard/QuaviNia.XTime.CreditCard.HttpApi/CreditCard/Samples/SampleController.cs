/*
 * Sample endpoints: GET sample returns the service's value to anyone, and GET sample/authorized
 * returns the same value only to an authenticated user.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace QuaviNia.XTime.CreditCard.Samples
{
    [ApiController]
    [Route("api/" + CreditCardRemoteServiceConsts.ModuleName + "/sample")]
    public class SampleController : ControllerBase, ISampleAppService
    {
        private readonly ISampleAppService _sampleAppService;

        public SampleController(ISampleAppService sampleAppService)
        {
            _sampleAppService = sampleAppService;
        }

        [HttpGet]
        public Task<SampleDto> GetAsync()
        {
            return _sampleAppService.GetAsync();
        }

        [HttpGet("authorized")]
        [Authorize]
        public Task<SampleDto> GetAuthorizedAsync()
        {
            return _sampleAppService.GetAuthorizedAsync();
        }
    }
}
