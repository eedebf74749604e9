/*
 * Starts the real host for the tests and hands out HTTP clients, either anonymous or carrying a
 * bearer token. It also offers a helper that creates a card through the admin API. Each factory
 * instance points the host at a new database file in the temp folder. Test classes therefore see
 * none of each other's data, while the tests within one class share theirs.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.CreditCard.Tests
{
    /// <summary>
    /// The host as Program starts it, on a database of its own; tokens are those of appsettings.json.
    /// </summary>
    public class CreditCardApiFactory : WebApplicationFactory<Program>
    {
        public const string AdminToken = "admin-token";

        public const string MemberToken = "member-token";

        /// <summary>
        /// AdminId and MemberId must match the Id of the configured users of the two tokens. The
        /// user-card tests issue cards to these ids and expect that user's details back.
        /// </summary>
        public static readonly Guid AdminId = Guid.Parse("3a1f0c2e-0000-4000-8000-000000000001");

        public static readonly Guid MemberId = Guid.Parse("3a1f0c2e-0000-4000-8000-000000000002");

        /// <summary>
        /// Each call builds a new client with the header "Bearer &lt;token&gt;", the form that the
        /// host's token authentication reads.
        /// </summary>
        public HttpClient CreateClient(string token)
        {
            var client = CreateClient();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }

        /// <summary>
        /// The defaults give an enabled card valid for 1 day. Name is always code + " card", for
        /// example "GOLD" gives "GOLD card", and the tests match on that name. SiteId is a new Guid
        /// on each call.
        /// </summary>
        public async Task<CreateCardResponseDto> CreateCardAsync(Guid channelId, string code, int sort = 0,
            Status status = Status.Enable, PeriodValidityType periodValidityType = PeriodValidityType.Day, int periodValidityValue = 1)
        {
            // Always posts as admin, whatever client the calling test uses.
            var response = await CreateClient(AdminToken).PostAsJsonAsync("api/creditCard/admin/cards", new CreateCardRequestDto
            {
                SiteId = Guid.NewGuid(),
                ChannelId = channelId,
                Code = code,
                Name = code + " card",
                Status = status,
                PeriodValidityType = periodValidityType,
                PeriodValidityValue = periodValidityValue,
                Sort = sort
            });
            // Reads the envelope without checking the HTTP status and returns only its Data.
            return (await response.Content.ReadFromJsonAsync<ResponseData<CreateCardResponseDto>>()).Data;
        }

        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // A Guid-named file per factory, so rows from earlier runs or other test classes do
            // not show up.
            builder.UseSetting("ConnectionStrings:Default", "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"));
        }
    }
}
