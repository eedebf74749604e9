/*
 * Admin CRUD on card definitions, working directly on the CreditCardDbContext inherited from
 * CreditCardAppService. Reads and listing reuse the base-class helpers GetCardAsync, QueryCards
 * and PageAsync. Both update paths go through UpdateCardAsync, which loads the tracked entity,
 * applies a caller-supplied change and saves. Failures come back as a ResponseData with Success
 * false rather than as exceptions.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    public class CardsAdminAppService : CreditCardAppService, ICardsAdminAppService
    {
        public CardsAdminAppService(CreditCardDbContext dbContext)
            : base(dbContext)
        {
        }

        public async Task<ResponseData<CreateCardResponseDto>> CreateAsync(CreateCardRequestDto input)
        {
            var card = input.Adapt<Cards>();
            // Set after mapping so that each created card gets a fresh key whatever the request
            // carried.
            card.Id = Guid.NewGuid();
            DbContext.Cards.Add(card);
            await DbContext.SaveChangesAsync();
            return Ok(card.Adapt<CreateCardResponseDto>());
        }

        public Task<ResponseData<CardDto>> GetAsync(Guid id)
        {
            return GetCardAsync<CardDto>(id);
        }

        public Task<ResponseData<UpdateCardResponseDto>> UpdateAsync(Guid id, UpdateCardRequestDto input)
        {
            // Adapt(card) copies the request's values onto the tracked entity in place, so the
            // save in UpdateCardAsync writes them.
            return UpdateCardAsync(id, card => input.Adapt(card));
        }

        public async Task DeleteAsync(Guid id)
        {
            // Deletes with one SQL statement without loading or tracking the card. An unknown id
            // removes zero rows and reports nothing.
            await DbContext.Cards.Where(c => c.Id == id).ExecuteDeleteAsync();
        }

        public Task<ResponseData<UpdateCardResponseDto>> UpdateStatusAsync(Guid id, UpdateCardStatusRequestDto input)
        {
            return UpdateCardAsync(id, card => card.Status = input.Status);
        }

        public Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync(CardPageRequestDto input)
        {
            return PageAsync(QueryCards(input.ChannelId, input.Keyword, input.Status).ProjectToType<CardPageDto>(), input);
        }

        private async Task<ResponseData<UpdateCardResponseDto>> UpdateCardAsync(Guid id, Action<Cards> update)
        {
            var card = await DbContext.Cards.FindAsync(id);
            if (card == null)
            {
                return Fail<UpdateCardResponseDto>(CardNotFound);
            }

            // The change must be made on this tracked instance, because the change tracker detects
            // the edits when SaveChangesAsync runs.
            update(card);
            await DbContext.SaveChangesAsync();
            return Ok(card.Adapt<UpdateCardResponseDto>());
        }
    }
}
