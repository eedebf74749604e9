/*
 * Admin HTTP endpoints for users' cards, forwarding to IUserCardsAdminAppService. The
 * UserCards.Default policy guards every action, and creation and status change also need the
 * Create and Update policies.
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
    [Route("api/" + CreditCardRemoteServiceConsts.ModuleName + "/admin/user-cards")]
    [Authorize(CreditCardAdminPermissions.UserCards.Default)]
    public class UserCardsAdminController : ControllerBase, IUserCardsAdminAppService
    {
        private readonly IUserCardsAdminAppService _userCardsAdminAppService;

        public UserCardsAdminController(IUserCardsAdminAppService userCardsAdminAppService)
        {
            _userCardsAdminAppService = userCardsAdminAppService;
        }

        [HttpGet("{id}")]
        public Task<ResponseData<UserCardsDto>> SelectAsync(Guid id)
        {
            return _userCardsAdminAppService.SelectAsync(id);
        }

        [HttpPost]
        [Authorize(CreditCardAdminPermissions.UserCards.Create)]
        public Task<ResponseData<CreateUserCardResponseDto>> CreateAsync(CreateUserCardRequestDto input)
        {
            return _userCardsAdminAppService.CreateAsync(input);
        }

        [HttpPut("{id}/status")]
        [Authorize(CreditCardAdminPermissions.UserCards.Update)]
        public Task<ResponseData<UpdateUserCardResponseDto>> UpdateStatusAsync(Guid id, UpdateUserCardStatusRequestDto input)
        {
            return _userCardsAdminAppService.UpdateStatusAsync(id, input);
        }

        [HttpGet]
        public Task<ResponseData<PagedResultDto<UserCardsPageDto>>> GetPageAsync([FromQuery] UserCardsPageRequestDto input)
        {
            return _userCardsAdminAppService.GetPageAsync(input);
        }
    }
}
