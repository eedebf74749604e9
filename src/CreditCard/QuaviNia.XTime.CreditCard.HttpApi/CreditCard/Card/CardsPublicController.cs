/*
 * Serves the public card reads over HTTP by passing each call unchanged to the injected
 * ICardsPublicAppService. The controller implements that same interface, so all it adds is routing
 * and binding; no token is needed, and the tests reach it at api/creditCard/cards.
 */
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.CreditCard.Card.Public.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    [ApiController]
    [Route("api/" + CreditCardRemoteServiceConsts.ModuleName + "/cards")]
    public class CardsPublicController : ControllerBase, ICardsPublicAppService
    {
        private readonly ICardsPublicAppService _cardsPublicAppService;

        public CardsPublicController(ICardsPublicAppService cardsPublicAppService)
        {
            _cardsPublicAppService = cardsPublicAppService;
        }

        [HttpGet("{id}")]
        public Task<ResponseData<CardDto>> GetAsync(Guid id)
        {
            return _cardsPublicAppService.GetAsync(id);
        }

        /// <summary>
        /// [FromQuery] binds the paging and filter fields from the query string, as in the tests'
        /// ?channelId= URLs.
        /// </summary>
        [HttpGet]
        public Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync([FromQuery] CardPageRequestDto input)
        {
            return _cardsPublicAppService.GetPageAsync(input);
        }
    }
}
