/*
 * Result object with no logic; callers read a message, identifiers, a redirect URL and a status
 * value from it.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceBlendApplicationResult
    {
        public string SitecoreContactId { get; set; }

        public string Message { get; set; }

        public string ApplicationPartyId { get; set; }

        public string BlendApplicationExternalId { get; set; }

        public string RedirectURL { get; set; }

        /// <summary>
        /// As an enum value type, this holds its zero member when never set.
        /// </summary>
        public BlendApplicationStatus BlendApplicationStatus { get; set; }

        public string mloFirstName { get; set; }

        public string mloLastName { get; set; }

        public string mloPhoneNumber { get; set; }
    }
}
