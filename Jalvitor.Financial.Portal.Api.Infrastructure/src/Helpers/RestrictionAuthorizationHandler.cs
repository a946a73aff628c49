using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
using IdentityModel;
using Microsoft.AspNetCore.Authorization;
using System.Threading.Tasks;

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

        /// <summary>
        /// Succeeds when the signed-in user (the user id claim) is not held by the required
        /// restriction; a user without that claim is not authorized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, RestrictionRequirement requirement)
        {
            var claim = context.User?.FindFirst(IdentityExtensions.UserIdClaim);
            if (claim != null && int.TryParse(claim.Value, out var userId)
                && _userRestrictionRepository.IsAllowed(userId, requirement.Restriction))
            {
                context.Succeed(requirement);
            }
            return Task.CompletedTask;
        }
    }
}
