/*
 * Pairs a UserIdentityStatus outcome with identity data held in three separate shapes: full,
 * minimum and in-flight.
 */
using Jalvitor.Udb.Login.Core.Models;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class UserIdentityResult
    {
        #region Properties

        public UserIdentityStatus IdentityStatus { get; set; }

        public UserIdentity IdentityData { get; set; }

        public UserIdentityMinimum IdentityDataMinimum { get; set; }

        public UserIdentityInflight IdentityDataInflight { get; set; }       

        #endregion
    }
}
