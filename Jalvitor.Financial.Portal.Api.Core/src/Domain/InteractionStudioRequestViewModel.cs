/*
 * Holds request data: an application, a URL, content zones, a user id and a System.Net
 * CookieContainer. ContentZones and sitecoreCookie have setters only, so their values can be
 * assigned but not read back through this class.
 */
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

        public string Application { get => application; set { application = value; } }
        public string Url { get => url; set { url = value; } }
        public string ContentZones { set { contentZones = value; } }
        public string UserId { get => userId; set { userId = value; } }
        /// <summary>
        /// sitecoreCookie writes the field cookieContainer, so the property and field names differ.
        /// </summary>
        public CookieContainer sitecoreCookie { set { cookieContainer = value; } }
    }
}
