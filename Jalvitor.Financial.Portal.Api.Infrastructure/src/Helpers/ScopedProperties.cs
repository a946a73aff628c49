using Jalvitor.Financial.Portal.Api.Core.Domain;
using Jalvitor.Financial.Portal.Api.Core.Interfaces;
using Jalvitor.Financial.Portal.Api.Infrastructure.Exceptions;
using Microsoft.AspNetCore.Http;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Claims;

namespace Jalvitor.Financial.Portal.Api.Infrastructure.Helpers
{
    /// <summary>
    /// Properties for one request. The constructor throws ForbiddenException when the Api_Url
    /// header does not match the Request_id claim.
    /// </summary>
    public sealed class ScopedProperties
    {
        private FacingBrand _facingBrand;
        private string _authorizationToken;
        private string _authKeyName;
        private string _authorizationCookie;
        private string _apiHost;
        private ClaimsPrincipal _user;
        private string _channel;

        public FacingBrand FacingBrand
        {
            get => _facingBrand;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _facingBrand = value;
        }
        public string AuthorizationToken
        {
            get => _authorizationToken;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _authorizationToken = value;
        }
        public string BrivodorKeyCookieName
        {
            get => _authKeyName;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _authKeyName = value;
        }
        public string AuthorizationCookie
        {
            get => _authorizationCookie;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _authorizationCookie = value;
        }
        public string ApiHost
        {
            get => _apiHost;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set => _apiHost = value;
        }
        /// <summary>
        /// Not set in the constructor, so it keeps its default value.
        /// </summary>
        public OriginType Origin { get; private set; }

        /// <summary>
        /// Write-only. The stored value is never read in this class.
        /// </summary>
        public ClaimsPrincipal User
        {
            get => _user;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _user = value;
        }

        public string Channel
        {
            get => _channel;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => _channel = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScopedProperties(IHttpContextAccessor httpContextAccesor)
        {
            // Logs only cookie names, never their values.
            foreach (var cookie in httpContextAccesor.HttpContext.Request.Cookies)
            {
                Console.WriteLine("Cookiee {0}", cookie.Key);
            }
            // A missing header gives an empty StringValues, which converts to a null string.
            var Api_Url = httpContextAccesor.HttpContext.Request.Headers["Api_Url"];
            // Null when the user has no Request_id claim, and then no check is made.
            var claimString = httpContextAccesor.HttpContext?.User?.Claims?.FirstOrDefault(f => f.Type == CustomClaimTypes.Request_id)?.Value;
            // The check runs only when the header is present and the claim exists.
            if (!String.IsNullOrEmpty(Api_Url) && claimString != null)
            {
                string originSite = "null";
                string api1 = claimString;
                string api2 = claimString;

                // A header that is not a number counts as a mismatch.
                bool apiUrlValid = Int32.TryParse(Api_Url, out int apiUrlId);

                // Convert.ToInt32 throws FormatException on a claim that is not a number, so this
                // path can fail before any Forbidden result.
                if (apiUrlValid && apiUrlId == Convert.ToInt32(api1))
                    originSite = api1;
                else if (apiUrlValid && apiUrlId == Convert.ToInt32(api2))
                    originSite = api2;

                // originSite is only ever "null" or the claim, so the first test here is never
                // true.
                if (originSite == null || originSite == "null")
                {
                    if (!apiUrlValid || apiUrlId != Convert.ToInt32(api1))
                    {
                        Console.WriteLine("Request id 1 doesnot match");
                        // The 403 is set here, but ErrorWrapperMiddleware sets it again when it
                        // handles the exception.
                        httpContextAccesor.HttpContext.Response.StatusCode = StatusCodes.Status403Forbidden;
                    }
                    if (!apiUrlValid || apiUrlId != Convert.ToInt32(api2))
                    {
                        Console.WriteLine("Request id 2 doesnot match");
                    }
                    throw new ForbiddenException("Request id does not match");
                }
            }
        }

        public UserSessions UserSessions { get; set; } = new UserSessions();
        public string UserBrand { get; set; }
        public ActionsContexts ActionContext { get; set; }
        public string UserName { get; set; }
        public bool Impersonated { get; set; }
        public IEnumerable<BrivodorDomain> BrivodorBrands { get; set; } = new List<BrivodorDomain>();
        public Jalvitor.Financial.Portal.Api.Core.Constants.UserState UserState { get; set; }
    }
}
