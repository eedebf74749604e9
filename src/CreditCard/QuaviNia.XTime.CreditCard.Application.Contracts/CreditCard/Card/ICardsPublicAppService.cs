/*
 * Read-only card queries for public callers: fetch one card by ID, or fetch a filtered page. It
 * uses the Public DTOs, whose card shape leaves out the site and channel IDs that the admin one
 * carries.
 */
using QuaviNia.XTime.CreditCard.Card.Public.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.CreditCard.Card
{
    public interface ICardsPublicAppService : IApplicationService
    {
        /// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ResponseData<CardDto>> GetAsync(Guid id);

        /// <summary>
        /// 分页数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync(CardPageRequestDto input);
    }
}
