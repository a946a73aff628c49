/*
 * Holds the user record that ProfileClient returns from its username, user id, phone, match and
 * search lookups, filled from the server's JSON by property name.
 */
using System;

namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// A user as the identity server holds it: the login name, brand, status and the flags the
    /// sign-in flow reads.
    /// </summary>
    public class User
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Brand { get; set; }
        public int Status { get; set; }
        public string LockedOutReason { get; set; }
        public bool IsEmailAddressVerified { get; set; }
        public bool IsFirstLogin { get; set; }
        public bool IsChallengeNeeded { get; set; }
        public bool IsChallengeCompleted { get; set; }
        public string CustomerId { get; set; }
        public int IdleTimeout { get; set; }
        public int SessionTimeout { get; set; }
        /// <summary>
        /// Nullable, so a reply that omits the expiry or sends null leaves it null rather than at
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ExpirationDate { get; set; }
        public DateTime CreationDateTime { get; set; }
        public string NormalizedUsername { get; set; }
        public Enums.UserState UserState { get; set; }
        public int UserId { get; set; }
        public string UserToken { get; set; }
        public string DeviceToken { get; set; }
        public UserEmail UserEmail { get; set; }
        /// <summary>
        /// Null for users without a UDB profile; UserExtensions.IsExistingUdbUser and
        /// IsNonExistingUdbUser decide by testing exactly this property.
        /// </summary>
        public UdbUserProfile UdbUser { get; set; }
        /// <summary>
        /// Carries the same TaxId and DateOfBirth model that UpdateUdbCustomerProfileRequest
        /// replaces.
        /// </summary>
        public UdbCustomerProfileModel UdbCustomerProfile { get; set; }
    }
}
