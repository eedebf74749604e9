// Stand-in for XTime's sign-in service: "Authorization: Bearer <Token>" signs in the configured user of
// that token, with their id, user name and permissions; any other request stays anonymous.
using System.Linq;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;

namespace QuaviNia.XTime.Identity
{
    public class TokenAuthenticationHandler : AuthenticationHandler<AuthenticationSchemeOptions>
    {
        public const string SchemeName = "Bearer";

        private readonly IdentityUserLookup _userLookup;

        public TokenAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger,
            UrlEncoder encoder, IdentityUserLookup userLookup)
            : base(options, logger, encoder)
        {
            _userLookup = userLookup;
        }

        protected override Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            var header = Request.Headers.Authorization.ToString();
            var user = header.StartsWith(SchemeName + " ") ? _userLookup.FindByToken(header.Substring(SchemeName.Length + 1)) : null;
            if (user == null)
            {
                return Task.FromResult(AuthenticateResult.NoResult());
            }

            var claims = user.GetSection("Permissions").GetChildren()
                .Select(p => new Claim(PermissionPolicyProvider.ClaimType, p.Value))
                .Append(new Claim(ClaimTypes.NameIdentifier, user["Id"]))
                .Append(new Claim(ClaimTypes.Name, user["UserName"]));
            var principal = new ClaimsPrincipal(new ClaimsIdentity(claims, SchemeName));
            return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(principal, SchemeName)));
        }
    }
}
