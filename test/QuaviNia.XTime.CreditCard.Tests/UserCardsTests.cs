/*
 * Tests user cards over HTTP in two roles. Admins issue, read, lock and page cards for any user,
 * while a signed-in member claims cards and sees only their own. The factory's helper creates the
 * cards, and IssueAsync and ClaimAsync wrap the two ways of creating a user card. All tests of the
 * class share one database, so each test filters by a new channel id.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.CreditCard.Card.Admin.Dtos;
using QuaviNia.XTime.CreditCard.Enum;
using QuaviNia.XTime.Enum;
using Xunit;
using App = QuaviNia.XTime.CreditCard.Card.App.Dtos;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.CreditCard.Tests
{
    public class UserCardsTests : IClassFixture<CreditCardApiFactory>
    {
        private const string Admin = "api/creditCard/admin/user-cards";

        private const string Self = "api/creditCard/user-cards";

        private readonly CreditCardApiFactory _factory;

        public UserCardsTests(CreditCardApiFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Admin_issues_selects_locks_and_pages_user_cards()
        {
            var client = _factory.CreateClient(CreditCardApiFactory.AdminToken);
            var channelId = Guid.NewGuid();
            var card = await _factory.CreateCardAsync(channelId, "ISSUED");
            var id = await IssueAsync(client, channelId, card.Id, CreditCardApiFactory.MemberId);

            var userCard = (await client.GetFromJsonAsync<ResponseData<UserCardsDto>>($"{Admin}/{id}")).Data;
            // "member" and Female come from the configured member user, not from this test, so the
            // read joins in both the card and the user's details.
            Assert.Equal(("ISSUED", "member", Sex.Female), (userCard.Card.Code, userCard.User.UserName, userCard.User.Sex));

            var locked = await client.PutAsJsonAsync($"{Admin}/{id}/status", new UpdateUserCardStatusRequestDto { Status = UserCardStatus.Lock });
            // ReadFromJsonAsync does not check the HTTP status, so success is judged only by
            // Result in the envelope.
            Assert.True((await locked.Content.ReadFromJsonAsync<ResponseData<UpdateUserCardResponseDto>>()).Data.Result);
            // A second card for the same member and card, left unlocked; the status=1 (Lock) page
            // below must leave it out.
            await IssueAsync(client, channelId, card.Id, CreditCardApiFactory.MemberId);

            var page = await client.GetFromJsonAsync<ResponseData<PagedResultDto<UserCardsPageDto>>>($"{Admin}?channelId={channelId}&status=1");
            var row = Assert.Single(page.Data.Items);
            // CardName is "ISSUED card" because the factory appends " card" to the code.
            Assert.Equal((id, "member", "ISSUED card"), (row.Id, row.UserName, row.CardName));
            var member = _factory.CreateClient(CreditCardApiFactory.MemberToken);
            // The member is signed in but lacks the admin permission, so the admin page gives 403.
            Assert.Equal(HttpStatusCode.Forbidden, (await member.GetAsync($"{Admin}?channelId={channelId}")).StatusCode);
        }

        [Fact]
        public async Task Member_claims_a_card_and_sees_only_their_own()
        {
            var channelId = Guid.NewGuid();
            var card = await _factory.CreateCardAsync(channelId, "CLAIMED");
            // The admin is given a card in the same channel, so the member's views can be checked
            // against a card that is not theirs.
            var adminsCard = await IssueAsync(_factory.CreateClient(CreditCardApiFactory.AdminToken), channelId, card.Id, CreditCardApiFactory.AdminId);
            var member = _factory.CreateClient(CreditCardApiFactory.MemberToken);

            // The claim body names only the channel and the card, so the owner must come from the
            // member's token.
            var id = (await ClaimAsync(member, channelId, card.Id)).Data.UserCardId;

            var userCard = (await member.GetFromJsonAsync<ResponseData<App.UserCardsDto>>($"{Self}/{id}")).Data;
            Assert.Equal(("CLAIMED", "member"), (userCard.Card.Code, userCard.User.UserName));
            // Another user's card comes back as a success response with Success false;
            // GetFromJsonAsync would throw on an error status.
            Assert.False((await member.GetFromJsonAsync<ResponseData<App.UserCardsDto>>($"{Self}/{adminsCard}")).Success);
            var page = await member.GetFromJsonAsync<ResponseData<PagedResultDto<App.UserCardsPageDto>>>($"{Self}?channelId={channelId}");
            // Only the member's own card is listed, although the admin's card sits in the same
            // channel.
            Assert.Equal(id, Assert.Single(page.Data.Items).Id);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _factory.CreateClient().GetAsync($"{Self}?channelId={channelId}")).StatusCode);
        }

        [Fact]
        public async Task A_claimed_card_is_valid_for_the_cards_days_months_or_years()
        {
            var member = _factory.CreateClient(CreditCardApiFactory.MemberToken);
            var channelId = Guid.NewGuid();
            // Taken before the claims. Each expiry must lie within one minute after before plus 3
            // units; for example, the Day card claimed now should expire about 3 days from now.
            var before = DateTime.Now;
            foreach (var type in new[] { PeriodValidityType.Day, PeriodValidityType.Month, PeriodValidityType.Year })
            {
                // The code is the enum name, so the cards are named "Day card", "Month card" and
                // "Year card", the dictionary keys used below.
                var card = await _factory.CreateCardAsync(channelId, type.ToString(), periodValidityType: type, periodValidityValue: 3);
                await ClaimAsync(member, channelId, card.Id);
            }

            var page = await member.GetFromJsonAsync<ResponseData<PagedResultDto<App.UserCardsPageDto>>>($"{Self}?channelId={channelId}");
            // ToDictionary throws on duplicate names, so this also expects exactly one card per
            // type in the page.
            var validity = page.Data.Items.ToDictionary(u => u.CardName, u => u.PeriodValidity);
            Assert.InRange(validity["Day card"], before.AddDays(3), before.AddDays(3).AddMinutes(1));
            Assert.InRange(validity["Month card"], before.AddMonths(3), before.AddMonths(3).AddMinutes(1));
            Assert.InRange(validity["Year card"], before.AddYears(3), before.AddYears(3).AddMinutes(1));
        }

        [Fact]
        public async Task Claiming_a_disabled_card_or_one_of_another_channel_is_refused()
        {
            var member = _factory.CreateClient(CreditCardApiFactory.MemberToken);
            var channelId = Guid.NewGuid();
            var disabled = await _factory.CreateCardAsync(channelId, "DISABLED", status: Status.Disable);
            var elsewhere = await _factory.CreateCardAsync(Guid.NewGuid(), "ELSEWHERE");

            // Both refusals show up as Success false in the envelope; the HTTP status is not
            // checked.
            Assert.False((await ClaimAsync(member, channelId, disabled.Id)).Success);
            Assert.False((await ClaimAsync(member, channelId, elsewhere.Id)).Success);
        }

        /// <summary>
        /// Issues a card through the admin API with an expiry one year out and a new SiteId, then
        /// returns the new user card's id from the envelope.
        /// </summary>
        private static async Task<Guid> IssueAsync(HttpClient admin, Guid channelId, Guid cardId, Guid userId)
        {
            var response = await admin.PostAsJsonAsync(Admin, new CreateUserCardRequestDto
            {
                SiteId = Guid.NewGuid(),
                ChannelId = channelId,
                UserId = userId,
                CardId = cardId,
                PeriodValidity = DateTime.Now.AddYears(1)
            });
            return (await response.Content.ReadFromJsonAsync<ResponseData<CreateUserCardResponseDto>>()).Data.UserCardId;
        }

        /// <summary>
        /// Returns the whole envelope rather than only Data, so callers can check Success when a
        /// claim is refused.
        /// </summary>
        private static async Task<ResponseData<App.CreateUserCardResponseDto>> ClaimAsync(HttpClient member, Guid channelId, Guid cardId)
        {
            var response = await member.PostAsJsonAsync(Self, new App.CreateUserCardRequestDto { ChannelId = channelId, CardId = cardId });
            return await response.Content.ReadFromJsonAsync<ResponseData<App.CreateUserCardResponseDto>>();
        }
    }
}
