    using Jalvitor.Financial.Portal.Api.Core.Domain;
    using Jalvitor.Financial.Portal.Api.Core.Interfaces;
    using Jalvitor.Financial.Portal.Api.Infrastructure.Extensions;
    using Microsoft.AspNetCore.Authorization;
    using System.Runtime.CompilerServices;

    namespace Jalvitor.Financial.Portal.Api.Infrastructure.Installers
    {
        /// <summary>
        /// Registers authorization policies on AuthorizationOptions, so it runs while authorization
        /// services are being configured.
        /// </summary>
        public static class AuthorizationPolicyInstaller
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public static void AddAntiforgeryPolicy(this AuthorizationOptions options)
            {
                // The policy name and the restriction string come from separate constant sets;
                // both must exist in Constants.
                options.AddPolicy(Constants.RestrictionPolicies.ANTIFORGERY_DEFAULT, policy =>
                {
                    policy.Requirements.Add(new RestrictionRequirement(Constants.Restrictions.ANTIFORGERY_DEFAULT));
                });
            }
        }
    }
