/*
 * Carries a redirect URL and a login hint as two plain string properties with no checks.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class DocuSignConsentUrlViewModel
    {
        private string redirectUrl;
        private string loginHint;
        public string RedirectUrl { get { return redirectUrl; } set { redirectUrl = value; } }
        public string LoginHint { get { return loginHint; } set { loginHint = value; } }
    }
}
