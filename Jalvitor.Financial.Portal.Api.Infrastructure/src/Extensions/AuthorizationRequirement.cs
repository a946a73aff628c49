using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Authorization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Authorization requirement that holds one restriction name.
    /// </summary>
    public sealed class AuthorizationRequirement : IAuthorizationRequirement
    {
        private string _restriction;

        /// <summary>
        /// The restriction a handler checks.
        /// </summary>
        public string Restriction
        {
            get => _restriction;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _restriction = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AuthorizationRequirement(string restriction)
        {
            _restriction = restriction;
        }
    }
}
