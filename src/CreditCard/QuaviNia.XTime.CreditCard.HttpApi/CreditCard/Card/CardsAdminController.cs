/*
 * HTTP endpoints for card administration, each forwarding unchanged to ICardsAdminAppService. The
 * class-level Cards.Default policy applies to every action. Create, update, status and delete also
 * carry their own policy, so both must pass, while get and list need only the default.
 * Implementing the service interface keeps the actions in step with it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.CreditCard.Permissions;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    [ApiController]
    [Route("api/" + CreditCardRemoteServiceConsts.ModuleName + "/admin/cards")]
    [Authorize(CreditCardAdminPermissions.Cards.Default)]
    public class CardsAdminController : ControllerBase, ICardsAdminAppService
    {
        private readonly ICardsAdminAppService _cardsAdminAppService;

        public CardsAdminController(ICardsAdminAppService cardsAdminAppService)
        {
            _cardsAdminAppService = cardsAdminAppService;
        }

        [HttpPost]
        [Authorize(CreditCardAdminPermissions.Cards.Create)]
        public Task<ResponseData<CreateCardResponseDto>> CreateAsync(CreateCardRequestDto input)
        {
            return _cardsAdminAppService.CreateAsync(input);
        }

        [HttpGet("{id}")]
        public Task<ResponseData<CardDto>> GetAsync(Guid id)
        {
            return _cardsAdminAppService.GetAsync(id);
        }

        [HttpPut("{id}")]
        [Authorize(CreditCardAdminPermissions.Cards.Update)]
        public Task<ResponseData<UpdateCardResponseDto>> UpdateAsync(Guid id, UpdateCardRequestDto input)
        {
            return _cardsAdminAppService.UpdateAsync(id, input);
        }

        [HttpDelete("{id}")]
        [Authorize(CreditCardAdminPermissions.Cards.Delete)]
        public Task DeleteAsync(Guid id)
        {
            // Completes with no content even when no card matched the id.
            return _cardsAdminAppService.DeleteAsync(id);
        }

        [HttpPut("{id}/status")]
        [Authorize(CreditCardAdminPermissions.Cards.Update)]
        public Task<ResponseData<UpdateCardResponseDto>> UpdateStatusAsync(Guid id, UpdateCardStatusRequestDto input)
        {
            return _cardsAdminAppService.UpdateStatusAsync(id, input);
        }

        [HttpGet]
        public Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync([FromQuery] CardPageRequestDto input)
        {
            return _cardsAdminAppService.GetPageAsync(input);
        }
    }
}
