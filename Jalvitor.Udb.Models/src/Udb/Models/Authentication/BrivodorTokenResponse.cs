using System;

namespace Jalvitor.Udb.Models.Authentication
{
    /// <summary>
    /// The user a BRIVODOR member token belongs to (an id of zero is no user), and when the user
    /// first signed in through BRIVODOR (null before the first time).
    /// </summary>
    public sealed class BrivodorTokenResponse
    {
        public int Id { get; set; }

        public DateTime? LoginTime { get; set; }
    }
}
