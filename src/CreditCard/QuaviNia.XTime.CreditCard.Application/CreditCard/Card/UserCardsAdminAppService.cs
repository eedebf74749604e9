/*
 * Admin operations on users' cards: fetch one with its card, create one, change its status, and
 * list a channel's user cards page by page. User names are not stored here. They are filled in
 * after each query from IdentityUserLookup, once per page item. Nothing here limits results to the
 * current user, and creation takes the request's mapped values rather than deriving validity from
 * the card.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using QuaviNia.XTime.Identity;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    public class UserCardsAdminAppService : CreditCardAppService, IUserCardsAdminAppService
    {
        private readonly IdentityUserLookup _userLookup;

        public UserCardsAdminAppService(CreditCardDbContext dbContext, IdentityUserLookup userLookup)
            : base(dbContext)
        {
            _userLookup = userLookup;
        }

        public async Task<ResponseData<UserCardsDto>> SelectAsync(Guid id)
        {
            // Include loads the Card navigation so that the mapped DTO can carry the card's data
            // along with the user card.
            var userCard = await DbContext.UserCards.Include(u => u.Card).FirstOrDefaultAsync(u => u.Id == id);
            if (userCard == null)
            {
                return Fail<UserCardsDto>(UserCardNotFound);
            }

            var dto = userCard.Adapt<UserCardsDto>();
            dto.User = _userLookup.FindById<UserCardsDtoUser>(userCard.UserId);
            return Ok(dto);
        }

        public async Task<ResponseData<CreateUserCardResponseDto>> CreateAsync(CreateUserCardRequestDto input)
        {
            // Only existence is checked; the card's status and channel are not compared with the
            // request.
            if (!await DbContext.Cards.AnyAsync(c => c.Id == input.CardId))
            {
                return Fail<CreateUserCardResponseDto>(CardNotFound);
            }

            var userCard = input.Adapt<UserCards>();
            userCard.Id = Guid.NewGuid();
            // Local server time; QueryUserCards lists by this value, newest first.
            userCard.CreateDate = DateTime.Now;
            DbContext.UserCards.Add(userCard);
            await DbContext.SaveChangesAsync();
            return Ok(new CreateUserCardResponseDto { UserCardId = userCard.Id });
        }

        public async Task<ResponseData<UpdateUserCardResponseDto>> UpdateStatusAsync(Guid id, UpdateUserCardStatusRequestDto input)
        {
            var userCard = await DbContext.UserCards.FindAsync(id);
            if (userCard == null)
            {
                return Fail<UpdateUserCardResponseDto>(UserCardNotFound);
            }

            userCard.Status = input.Status;
            await DbContext.SaveChangesAsync();
            return Ok(new UpdateUserCardResponseDto { Result = true });
        }

        public async Task<ResponseData<PagedResultDto<UserCardsPageDto>>> GetPageAsync(UserCardsPageRequestDto input)
        {
            var page = await PageAsync(QueryUserCards(input.ChannelId, input.Keyword, input.Status).ProjectToType<UserCardsPageDto>(), input);
            foreach (var item in page.Data.Items)
            {
                // The ?. leaves UserName null when the lookup finds no user, instead of throwing.
                item.UserName = _userLookup.FindById<UserCardsDtoUser>(item.UserId)?.UserName;
            }

            return page;
        }
    }
}
