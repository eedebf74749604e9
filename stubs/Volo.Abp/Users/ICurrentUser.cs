// Stand-in for the ABP framework (Volo.Abp), which NuGet does not serve here.
using System;

namespace Volo.Abp.Users
{
    public interface ICurrentUser
    {
        bool IsAuthenticated { get; }

        Guid? Id { get; }

        string UserName { get; }
    }
}
