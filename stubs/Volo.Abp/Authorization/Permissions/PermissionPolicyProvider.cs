// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;

namespace Volo.Abp.Authorization.Permissions
{
    /// <summary>
    /// A policy for every permission that the providers define, met when the user holds a claim of that
    /// permission; any other policy name goes to ASP.NET Core's own provider.
    /// </summary>
    public class PermissionPolicyProvider : DefaultAuthorizationPolicyProvider
    {
        public const string ClaimType = "permission";

        private readonly HashSet<string> _permissions = new HashSet<string>();

        public PermissionPolicyProvider(IOptions<AuthorizationOptions> options, IEnumerable<PermissionDefinitionProvider> providers)
            : base(options)
        {
            var context = new PermissionDefinitionContext();
            foreach (var provider in providers)
            {
                provider.Define(context);
            }

            foreach (var group in context.Groups)
            {
                AddPermissions(group.Permissions);
            }
        }

        public override Task<AuthorizationPolicy> GetPolicyAsync(string policyName)
        {
            return _permissions.Contains(policyName)
                ? Task.FromResult(new AuthorizationPolicyBuilder().RequireClaim(ClaimType, policyName).Build())
                : base.GetPolicyAsync(policyName);
        }

        private void AddPermissions(IEnumerable<PermissionDefinition> permissions)
        {
            foreach (var permission in permissions)
            {
                _permissions.Add(permission.Name);
                AddPermissions(permission.Children);
            }
        }
    }
}
