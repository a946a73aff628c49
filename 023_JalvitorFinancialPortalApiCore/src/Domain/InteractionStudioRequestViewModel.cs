using System.Net;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class InteractionStudioRequestViewModel
    {
        private string application;
        private string url;
        private string contentZones;
        private string userId;
        private CookieContainer cookieContainer;

        public string Application { set { application = value; } }
        public string Url { set { url = value; } }
        public string ContentZones { set { contentZones = value; } }
        public string UserId { set { userId = value; } }
        /// <summary>
        /// sitecoreCookie writes the field cookieContainer, so the property and field names differ.
        /// </summary>
        public CookieContainer sitecoreCookie { set { cookieContainer = value; } }
    }
}
