/*
 * Holds the bank account number, ABA routing number and account name for a wire, each as a string.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class BankWireAuthority
    {
        public string BankAccountNumber { get; set; }

        public string AbaRoutingNumber { get; set; }

        public string BankAccountName { get; set; }
    }
}
