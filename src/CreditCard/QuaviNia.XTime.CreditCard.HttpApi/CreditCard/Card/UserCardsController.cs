/*
 * Endpoints for a signed-in user's own cards, forwarding to IUserCardsAppService. The bare
 * [Authorize] requires only an authenticated user. Restriction to the caller's own cards is done
 * in the service by filtering on the current user id.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.CreditCard.Card.App.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    [ApiController]
    [Route("api/" + CreditCardRemoteServiceConsts.ModuleName + "/user-cards")]
    [Authorize]
    public class UserCardsController : ControllerBase, IUserCardsAppService
    {
        private readonly IUserCardsAppService _userCardsAppService;

        public UserCardsController(IUserCardsAppService userCardsAppService)
        {
            _userCardsAppService = userCardsAppService;
        }

        [HttpGet("{id}")]
        public Task<ResponseData<UserCardsDto>> SelectAsync(Guid id)
        {
            return _userCardsAppService.SelectAsync(id);
        }

        [HttpPost]
        public Task<ResponseData<CreateUserCardResponseDto>> CreateAsync(CreateUserCardRequestDto input)
        {
            return _userCardsAppService.CreateAsync(input);
        }

        [HttpGet]
        public Task<ResponseData<PagedResultDto<UserCardsPageDto>>> GetPageAsync([FromQuery] UserCardsPageRequestDto input)
        {
            return _userCardsAppService.GetPageAsync(input);
        }
    }
}
