/*
 * Card operations for the signed-in user: view one of their cards, take out a new card, and list
 * their cards. Every read filters on ICurrentUser.Id, so a card id owned by someone else gives the
 * same not-found result as a missing one. CreateAsync accepts only an enabled card in the
 * requested channel. It sets owner, status and expiry itself from the card and the current user
 * rather than from the request.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Card.App.Dtos;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Identity;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Users;

namespace QuaviNia.XTime.CreditCard.Card
{
    public class UserCardsAppService : CreditCardAppService, IUserCardsAppService
    {
        private readonly IdentityUserLookup _userLookup;

        private readonly ICurrentUser _currentUser;

        public UserCardsAppService(CreditCardDbContext dbContext, IdentityUserLookup userLookup, ICurrentUser currentUser)
            : base(dbContext)
        {
            _userLookup = userLookup;
            _currentUser = currentUser;
        }

        public async Task<ResponseData<UserCardsDto>> SelectAsync(Guid id)
        {
            var userCard = await DbContext.UserCards.Include(u => u.Card)
                .FirstOrDefaultAsync(u => u.Id == id && u.UserId == _currentUser.Id);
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
            // All three conditions must hold, so a disabled card or a channel mismatch fails with
            // the same message as a missing card.
            var card = await DbContext.Cards
                .FirstOrDefaultAsync(c => c.Id == input.CardId && c.ChannelId == input.ChannelId && c.Status == Status.Enable);
            if (card == null)
            {
                return Fail<CreateUserCardResponseDto>("卡不存在或未启用。");
            }

            // Read once so that the expiry and CreateDate start from the same instant.
            var now = DateTime.Now;
            // Expiry comes from the card's validity type: for Day with value 3 it is now plus
            // three days, and for Month with value 3 it is now plus three months. Any other type
            // value falls into the years branch.
            var userCard = new UserCards
            {
                Id = Guid.NewGuid(),
                SiteId = card.SiteId,
                ChannelId = card.ChannelId,
                UserId = _currentUser.Id.Value,
                CardId = card.Id,
                PeriodValidity = card.PeriodValidityType switch
                {
                    PeriodValidityType.Day => now.AddDays(card.PeriodValidityValue),
                    PeriodValidityType.Month => now.AddMonths(card.PeriodValidityValue),
                    _ => now.AddYears(card.PeriodValidityValue)
                },
                Status = UserCardStatus.Normal,
                CreateDate = now
            };
            DbContext.UserCards.Add(userCard);
            await DbContext.SaveChangesAsync();
            return Ok(new CreateUserCardResponseDto { UserCardId = userCard.Id });
        }

        public async Task<ResponseData<PagedResultDto<UserCardsPageDto>>> GetPageAsync(UserCardsPageRequestDto input)
        {
            // The owner filter is added on top of QueryUserCards' channel, keyword and status
            // filters, and the newest-first order is kept.
            var query = QueryUserCards(input.ChannelId, input.Keyword, input.Status).Where(u => u.UserId == _currentUser.Id);
            var page = await PageAsync(query.ProjectToType<UserCardsPageDto>(), input);
            foreach (var item in page.Data.Items)
            {
                // Every row belongs to the caller, so the name comes from ICurrentUser without a
                // lookup.
                item.UserName = _currentUser.UserName;
            }

            return page;
        }
    }
}
