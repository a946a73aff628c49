/*
 * Plain property bag for a consent update: identifiers, names, email, the two consent flags and
 * user type, with no validation attributes; omitted flags read as false.
 */
using System;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class SalesforceUpdateConsentViewModel
    {
        public string Guid { get; set; }
        public string IdentityId { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }

        public string Email { get; set; }

        public bool LastEConsent { get; set; }

        public bool LastSMSConsent { get; set; }
        public string UserType { get; set; }
   }
}
