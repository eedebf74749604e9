/*
 * Integration tests that drive the card API over HTTP on the host that CreditCardApiFactory
 * starts. The factory's admin helper creates the cards, and the tests then read, filter, update
 * and delete them through the admin and public routes, and check authentication and input
 * validation. xUnit shares one factory, and so one database, among all tests of the class. Each
 * test therefore makes a new channel id and filters by it to see only its own cards.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.Enum;
using Xunit;
using PublicDtos = QuaviNia.XTime.CreditCard.Card.Public.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Tests
{
    public class CardsTests : IClassFixture<CreditCardApiFactory>
    {
        private const string Admin = "api/creditCard/admin/cards";

        private readonly CreditCardApiFactory _factory;

        public CardsTests(CreditCardApiFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Admin_creates_gets_updates_sets_status_pages_and_deletes_cards()
        {
            // Gold is created first but gets the higher sort, so the page order can be told apart
            // from creation order.
            var client = _factory.CreateClient(CreditCardApiFactory.AdminToken);
            var channelId = Guid.NewGuid();
            var gold = await _factory.CreateCardAsync(channelId, "GOLD", sort: 2);
            var silver = await _factory.CreateCardAsync(channelId, "SILVER", sort: 1);
            // OTHER lies in another channel, so the count of 2 below shows that the channelId
            // filter excludes it.
            await _factory.CreateCardAsync(Guid.NewGuid(), "OTHER");

            var page = await client.GetFromJsonAsync<ResponseData<PagedResultDto<CardPageDto>>>($"{Admin}?channelId={channelId}");
            Assert.Equal(2, page.Data.TotalCount);
            // Ascending Sort is expected: silver (sort 1) comes before gold (sort 2).
            Assert.Equal(new[] { silver.Id, gold.Id }, page.Data.Items.Select(c => c.Id));

            // Code is not set in the update, and the read below still expects GOLD, so the update
            // must leave the code unchanged.
            var update = new UpdateCardRequestDto { Name = "Gold plus", Status = Status.Enable, PeriodValidityType = gold.PeriodValidityType, Sort = 3 };
            await client.PutAsJsonAsync($"{Admin}/{gold.Id}", update);
            // The status call comes after the full update, so the read expects Disable and not the
            // Enable that the update sent.
            await client.PutAsJsonAsync($"{Admin}/{gold.Id}/status", new UpdateCardStatusRequestDto { Status = Status.Disable });
            var card = (await client.GetFromJsonAsync<ResponseData<CardDto>>($"{Admin}/{gold.Id}")).Data;
            Assert.Equal(("Gold plus", Status.Disable, "GOLD", 3), (card.Name, card.Status, card.Code, card.Sort));

            // status=0 is Status.Disable and 1 is Enable; gold is now disabled, so only the first
            // query finds it.
            page = await client.GetFromJsonAsync<ResponseData<PagedResultDto<CardPageDto>>>($"{Admin}?channelId={channelId}&keyword=GOLD&status=0");
            Assert.Equal(gold.Id, Assert.Single(page.Data.Items).Id);
            page = await client.GetFromJsonAsync<ResponseData<PagedResultDto<CardPageDto>>>($"{Admin}?channelId={channelId}&keyword=GOLD&status=1");
            Assert.Empty(page.Data.Items);

            await client.DeleteAsync($"{Admin}/{gold.Id}");
            // GetFromJsonAsync throws on a non-success HTTP status, so a missing card must still
            // come back as a success response whose envelope has Success false and a message.
            var deleted = await client.GetFromJsonAsync<ResponseData<CardDto>>($"{Admin}/{gold.Id}");
            Assert.False(deleted.Success);
            Assert.NotEmpty(deleted.Message);
        }

        [Fact]
        public async Task Public_gets_a_card_and_pages_one_channel_without_a_token()
        {
            var channelId = Guid.NewGuid();
            var card = await _factory.CreateCardAsync(channelId, "PUBLIC");
            await _factory.CreateCardAsync(Guid.NewGuid(), "ELSEWHERE");
            // A client with no Authorization header: the public routes must answer an anonymous
            // caller.
            var client = _factory.CreateClient();

            Assert.Equal("PUBLIC", (await client.GetFromJsonAsync<ResponseData<PublicDtos.CardDto>>($"api/creditCard/cards/{card.Id}")).Data.Code);
            var page = await client.GetFromJsonAsync<ResponseData<PagedResultDto<PublicDtos.CardPageDto>>>($"api/creditCard/cards?channelId={channelId}");
            // The ELSEWHERE card is in another channel, so exactly one item is expected.
            Assert.Equal(card.Id, Assert.Single(page.Data.Items).Id);
        }

        [Fact]
        public async Task Admin_calls_need_a_signed_in_user_with_the_permission()
        {
            var url = $"{Admin}?channelId={Guid.NewGuid()}";
            Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.CreateClient().GetAsync(url)).StatusCode);
            // No token gives 401. The member token signs in a user who lacks the admin permission,
            // which gives 403.
            Assert.Equal(HttpStatusCode.Forbidden, (await _factory.CreateClient(CreditCardApiFactory.MemberToken).GetAsync(url)).StatusCode);
        }

        [Fact]
        public async Task A_card_with_an_empty_name_is_refused()
        {
            // SiteId, ChannelId and Code are all set, so the 400 below comes from the empty Name
            // alone.
            var card = new CreateCardRequestDto { SiteId = Guid.NewGuid(), ChannelId = Guid.NewGuid(), Code = "EMPTY", Name = "" };
            var response = await _factory.CreateClient(CreditCardApiFactory.AdminToken).PostAsJsonAsync(Admin, card);
            Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        }
    }
}
