// Stand-in for XTime's sign-in service (its identity server and permission grants): the users listed in
// the host's configuration under "Users", each with Id, Token, the user's fields and Permissions.
using System;
using System.Linq;
using Microsoft.Extensions.Configuration;

namespace QuaviNia.XTime.Identity
{
    public class IdentityUserLookup
    {
        private readonly IConfiguration _configuration;

        public IdentityUserLookup(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public IConfigurationSection FindByToken(string token)
        {
            return Find("Token", token);
        }

        /// <summary>
        /// The user of that id, bound to T; default when there is none.
        /// </summary>
        public T FindById<T>(Guid id)
        {
            var user = Find("Id", id.ToString());
            return user == null ? default : user.Get<T>();
        }

        private IConfigurationSection Find(string key, string value)
        {
            return _configuration.GetSection("Users").GetChildren()
                .FirstOrDefault(u => string.Equals(u[key], value, StringComparison.OrdinalIgnoreCase));
        }
    }
}
