using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.CreditCard.Card
{
    /// <summary>
    /// Admin operations on cards. Every method except DeleteAsync wraps its result in ResponseData.
    /// DeleteAsync returns a plain Task with no result body. GetPageAsync needs a ChannelId,
    /// because CardPageRequestDto marks it required.
    /// </summary>
    public interface ICardsAdminAppService : IApplicationService
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<CreateCardResponseDto>> CreateAsync(CreateCardRequestDto input);

        /// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ResponseData<CardDto>> GetAsync(Guid id);

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<UpdateCardResponseDto>> UpdateAsync(Guid id, UpdateCardRequestDto input);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task DeleteAsync(Guid id);

        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<UpdateCardResponseDto>> UpdateStatusAsync(Guid id, UpdateCardStatusRequestDto input);

        /// <summary>
        /// 查询分页数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<PagedResultDto<CardPageDto>>> GetPageAsync(CardPageRequestDto input);
    }
}
