using QuaviNia.XTime.CreditCard.Card.App.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.CreditCard.Card
{
    /// <summary>
    /// App-side user card access using the App.Dtos types. Unlike the admin service, it has no
    /// status update, and creation takes only ChannelId and CardId.
    /// </summary>
    public interface IUserCardsAppService : IApplicationService
    {
        /// <summary>
        /// 查询单个
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<ResponseData<UserCardsDto>> SelectAsync(Guid id);

        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<CreateUserCardResponseDto>> CreateAsync(CreateUserCardRequestDto input);

        /// <summary>
        /// 查询分页数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<ResponseData<PagedResultDto<UserCardsPageDto>>> GetPageAsync(UserCardsPageRequestDto input);
    }
}
