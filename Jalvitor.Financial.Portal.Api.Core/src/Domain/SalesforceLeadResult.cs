/*
 * Holds only a contact identifier and a message, both plain strings.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceLeadResult
    {
        public string SitecoreContactId { get; set; }

        public string Message { get; set; }
    }
}
