/*
 * Holds only an account number and a nickname as plain strings, with no checks.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class IXDEZOAccountData
    {
        public string AccountNumber { get; set; }

        public string AccountNickname { get; set; }
    }
}
