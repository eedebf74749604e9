/*
 * Read-only card access for public callers. It gets one card by id through GetCardAsync and a page
 * of a channel's cards through QueryCards and PageAsync, using the same base-class helpers as the
 * admin service with the Public DTO types.
 */
using Mapster;
using QuaviNia.XTime.CreditCard.Card.Public.Dtos;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Card
{
    public class CardsPublicAppService : CreditCardAppService, ICardsPublicAppService
    {
        public CardsPublicAppService(CreditCardDbContext dbContext)
            : base(dbContext)
        {
        }

        public Task<ResponseData<CardDto>> GetAsync(Guid id)
        {
            return GetCardAsync<CardDto>(id);
        }

        public Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync(CardPageRequestDto input)
        {
            return PageAsync(QueryCards(input.ChannelId, input.Keyword, input.Status).ProjectToType<CardPageDto>(), input);
        }
    }
}
