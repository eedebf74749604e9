// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;

namespace Volo.Abp.Users
{
    /// <summary>
    /// The user of the current request, read from its claims.
    /// </summary>
    public class CurrentUser : ICurrentUser
    {
        private readonly IHttpContextAccessor _httpContextAccessor;

        public CurrentUser(IHttpContextAccessor httpContextAccessor)
        {
            _httpContextAccessor = httpContextAccessor;
        }

        public bool IsAuthenticated => Id.HasValue;

        public Guid? Id => Guid.TryParse(FindClaim(ClaimTypes.NameIdentifier), out var id) ? id : null;

        public string UserName => FindClaim(ClaimTypes.Name);

        private string FindClaim(string type)
        {
            return _httpContextAccessor.HttpContext?.User.FindFirst(type)?.Value;
        }
    }
}
