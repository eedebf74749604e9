using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Mvc.Testing;

namespace QuaviNia.XTime.CreditCard.Tests
{
    /// <summary>
    /// The host as Program starts it; tokens are those of appsettings.json.
    /// </summary>
    public class CreditCardApiFactory : WebApplicationFactory<Program>
    {
        public const string AdminToken = "admin-token";

        public const string MemberToken = "member-token";

        public HttpClient CreateClient(string token)
        {
            var client = CreateClient();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return client;
        }
    }
}
