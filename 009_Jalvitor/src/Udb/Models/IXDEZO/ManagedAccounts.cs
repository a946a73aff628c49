using System;

namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Object to represent ManagedAccounts.
    /// </summary>
    public sealed class ManagedAccounts
    {
        /// <summary>
        /// Count paired with an account type label.
        /// </summary>
        public int Number { get; set; }

        public string Type { get; set; }
    }
}
