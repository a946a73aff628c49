using System.Collections.Generic;

namespace Jalvitor.Udb.Models.RemoteDeposit
{
    /// <summary>
    /// The remote deposit terms, each text under its terms code (for example
    /// "remote_deposit_tc", "shared_tc"); the answer is one JSON object of code to text.
    /// </summary>
    public sealed class GetTermsResponse : Dictionary<string, string>
    {
    }
}
