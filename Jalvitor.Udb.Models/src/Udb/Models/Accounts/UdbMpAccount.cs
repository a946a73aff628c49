namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// A managed portfolio's account as its transactions hand it on: its type code tells a
    /// brokerage (invest) account ("OAC...") from the others.
    /// </summary>
    public sealed partial class UdbMpAccount
    {
        public string Type { get; set; }
    }
}
