using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Authorization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Authorization requirement that names one token scope.
    /// </summary>
    public sealed class ReadOnlyTokenRequirement : IAuthorizationRequirement
    {
        /// <summary>
        /// Never assigned; Scope stores its own value.
        /// </summary>
        private readonly string _scope;

        public string Scope { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReadOnlyTokenRequirement(string scope)
        {
            Scope = scope;
        }
    }
}
