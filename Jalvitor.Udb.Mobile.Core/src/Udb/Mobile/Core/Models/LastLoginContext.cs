using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>
    /// The last sign-in kept on the device: the user, whether the sign-in was completed, the
    /// customer's central id and the deposit accounts associated with the customer.
    /// </summary>
    public sealed class LastLoginContext
    {
        public string UserId { get; set; }
        /// <summary>The user's name as the plan's caches key it (the sign-in's user id).</summary>
        public string UserName => UserId;
        public bool IsAuthenticated { get; set; }
        /// <summary>The user's role (an entity officer funds investment accounts through trades).</summary>
        public string Role { get; set; }
        public LastLoginPersonalInformation PersonalInformation { get; set; } = new LastLoginPersonalInformation();
        public List<LastLoginAccountAssociation> AccountsAssociation { get; set; } = new List<LastLoginAccountAssociation>();
        /// <summary>The user's primary contact (the e-mail the payment alerts go to).</summary>
        public Jalvitor.Udb.Models.Profile.CustomerEmail PrimaryContact { get; set; } = new Jalvitor.Udb.Models.Profile.CustomerEmail();
    }

    public sealed class LastLoginPersonalInformation
    {
        public string EnterpriseCentralCustomerId { get; set; }
    }

    public sealed class LastLoginAccountAssociation
    {
        public string DdaRecordKey { get; set; }
    }
}
