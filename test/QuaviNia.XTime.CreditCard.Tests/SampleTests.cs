/*
 * Checks the sample endpoints over HTTP. The plain endpoint answers an anonymous client with the
 * value 42. The authorized endpoint gives 401 without a token and 42 to the member. Being signed
 * in is enough there, with no admin permission needed.
 */
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.CreditCard.Samples;
using Xunit;

namespace QuaviNia.XTime.CreditCard.Tests
{
    public class SampleTests : IClassFixture<CreditCardApiFactory>
    {
        private readonly CreditCardApiFactory _factory;

        public SampleTests(CreditCardApiFactory factory)
        {
            _factory = factory;
        }

        [Fact]
        public async Task Get_answers_anyone_and_GetAuthorized_only_a_signed_in_user()
        {
            var anonymous = _factory.CreateClient();
            Assert.Equal(42, (await anonymous.GetFromJsonAsync<SampleDto>("api/creditCard/sample")).Value);
            Assert.Equal(HttpStatusCode.Unauthorized, (await anonymous.GetAsync("api/creditCard/sample/authorized")).StatusCode);

            var member = _factory.CreateClient(CreditCardApiFactory.MemberToken);
            Assert.Equal(42, (await member.GetFromJsonAsync<SampleDto>("api/creditCard/sample/authorized")).Value);
        }
    }
}
