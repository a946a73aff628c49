using System.ComponentModel;

namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// The kinds of deposit account a P2P transfer is sent from; the description is the account
    /// type code the back end gives the account (checking DDA, savings SAV).
    /// </summary>
    public enum AccountType
    {
        [Description("DDA")]
        Checking,
        [Description("SAV")]
        Savings
    }
}
