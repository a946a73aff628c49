using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Authorization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Extensions
{
    /// <summary>
    /// Authorization requirement that holds one restriction name; it can be set but not read.
    /// </summary>
    public sealed class RestrictionRequirement : IAuthorizationRequirement
    {
        private string _restriction;

        public string Restriction
        {
            get => _restriction;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _restriction = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RestrictionRequirement(string restriction)
        {
            _restriction = restriction;
        }
    }
}
