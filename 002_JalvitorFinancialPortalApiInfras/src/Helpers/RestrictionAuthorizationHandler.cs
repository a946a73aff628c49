using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using Jalvitor.Financial.Portal.Api.Infrastructure.Utils;
using IdentityModel;
using Microsoft.AspNetCore.Authorization;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    public sealed partial class RestrictionAuthorizationHandler : AuthorizationHandler<RestrictionRequirement>
    {
        /// <summary>
        /// Used to look up user restrictions when a requirement is checked.
        /// </summary>
        private readonly IUserRestrictionRepository _userRestrictionRepository;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RestrictionAuthorizationHandler(IUserRestrictionRepository userRestrictionRepository)
        {
            _userRestrictionRepository = userRestrictionRepository;
        }
    }
}
