using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Models.Cache
{
    /// <summary>The signed-in user's ids, as the enrollment reads them: the users whose accounts it serves.</summary>
    public sealed class UserInstanceVariables
    {
        public List<UserAccountServicing> UDBUserViewAccountServicingResult { get; set; } = new List<UserAccountServicing>();
    }

    /// <summary>A user whose accounts the signed-in user serves (the user itself first).</summary>
    public sealed class UserAccountServicing
    {
        public int UdbUserId { get; set; }
    }
}
