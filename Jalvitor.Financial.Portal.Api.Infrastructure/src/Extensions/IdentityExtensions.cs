using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Identity.Client.Enums;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Claim type names used to read user identity.
    /// </summary>
    public static class IdentityExtensions
    {
        public static readonly string UserIdClaim;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static IdentityExtensions()
        {
            // Claim type for the user id; it must match the name used in issued tokens.
            UserIdClaim = "User_Id";
        }
    }
}
