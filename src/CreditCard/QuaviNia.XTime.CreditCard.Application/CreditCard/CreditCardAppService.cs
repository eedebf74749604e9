/*
 * Base class for the card application services, holding the shared CreditCardDbContext and the
 * helpers built on it. Ok and Fail wrap results in ResponseData. PageAsync counts and slices any
 * IQueryable. QueryCards and QueryUserCards build the filtered, ordered channel queries that
 * callers project to DTOs before paging.
 */
using Mapster;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.CreditCard.Card;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.CreditCard.EntityFrameworkCore;
using QuaviNia.XTime.Enum;
using System;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard
{
    public abstract class CreditCardAppService
    {
        /// <summary>
        /// Fail messages shared by the derived services.
        /// </summary>
        protected const string CardNotFound = "卡不存在。";

        protected const string UserCardNotFound = "会员卡不存在。";

        protected CreditCardAppService(CreditCardDbContext dbContext)
        {
            DbContext = dbContext;
        }

        protected CreditCardDbContext DbContext { get; }

        protected static ResponseData<T> Ok<T>(T data)
        {
            return new ResponseData<T> { Success = true, Data = data };
        }

        protected static ResponseData<T> Fail<T>(string message)
        {
            return new ResponseData<T> { Success = false, Message = message };
        }

        protected static async Task<ResponseData<PagedResultDto<T>>> PageAsync<T>(IQueryable<T> query, PagingBase input)
        {
            // Runs two queries on the same IQueryable: the count ignores paging, while the items
            // are skipped and taken. PageIndex is 1-based, so PageIndex 3 with PageSize 10 skips
            // 20 rows and returns rows 21 to 30. The query should already be ordered so that pages
            // are stable.
            return Ok(new PagedResultDto<T>
            {
                TotalCount = await query.CountAsync(),
                Items = await query.Skip((input.PageIndex - 1) * input.PageSize).Take(input.PageSize).ToListAsync()
            });
        }

        protected async Task<ResponseData<T>> GetCardAsync<T>(Guid id)
        {
            // FindAsync returns an entity already tracked by this context without querying,
            // otherwise it loads by key.
            var card = await DbContext.Cards.FindAsync(id);
            return card == null ? Fail<T>(CardNotFound) : Ok(card.Adapt<T>());
        }

        /// <summary>
        /// 渠道的卡，按关键词（编码或名称）和状态筛选，按排序序号排序
        /// </summary>
        protected IQueryable<Cards> QueryCards(Guid channelId, string keyword, Status? status)
        {
            var query = DbContext.Cards.Where(c => c.ChannelId == channelId);
            // A null or empty keyword means no text filter; otherwise a substring of either code
            // or name matches.
            if (!string.IsNullOrEmpty(keyword))
            {
                query = query.Where(c => c.Code.Contains(keyword) || c.Name.Contains(keyword));
            }

            // A null status lists cards of every status.
            if (status.HasValue)
            {
                query = query.Where(c => c.Status == status);
            }

            return query.OrderBy(c => c.Sort);
        }

        /// <summary>
        /// 渠道的会员卡，按关键词（卡名称）和状态筛选，最新的在前
        /// </summary>
        protected IQueryable<UserCards> QueryUserCards(Guid channelId, string keyword, UserCardStatus? status)
        {
            var query = DbContext.UserCards.Where(u => u.ChannelId == channelId);
            if (!string.IsNullOrEmpty(keyword))
            {
                // Filtering on u.Card.Name makes EF join the Cards table; no Include is needed
                // just to filter.
                query = query.Where(u => u.Card.Name.Contains(keyword));
            }

            if (status.HasValue)
            {
                query = query.Where(u => u.Status == status);
            }

            return query.OrderByDescending(u => u.CreateDate);
        }
    }
}
