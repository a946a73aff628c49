/*
 * Holds the filter for listing scheduled transfers: optional account ids or numbers per product
 * and a day window, with flow flags that report which of them were given.
 */
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Models.Transfers.Enums;
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class UdbScheduledTransfersRequest
    {

        public UdbScheduledTransfersRequest()
        {
        }

        private int? _BankInternalAccountId;
        public int? BankInternalAccountId { set => _BankInternalAccountId = value; }

        private long? _BankExternalAccountId;
        public long? BankExternalAccountId { set => _BankExternalAccountId = value; }

        private int? _BorrowAccountId;
        public int? BorrowAccountId { set => _BorrowAccountId = value; }

        private string _InvestAccountNumber;
        public string InvestAccountNumber { get => _InvestAccountNumber; set => _InvestAccountNumber = value; }

        private string _TradingAccountNumber;
        public string TradingAccountNumber { get => _TradingAccountNumber; set => _TradingAccountNumber = value; }

        private int? _TimeFrameDays;
        public int? TimeFrameDays { set => _TimeFrameDays = value; }

        /// <summary>
        /// An unset nullable id makes the flag false; any value, 0 included, makes it true, so only
        /// null counts as absent.
        /// </summary>
        public bool IsBankInternalFlow => !string.IsNullOrEmpty(_BankInternalAccountId.ToString());

        public bool IsBankExternalFlow => !string.IsNullOrEmpty(_BankExternalAccountId.ToString());

        public bool IsBorrowFlow => !string.IsNullOrEmpty(_BorrowAccountId.ToString());

        /// <summary>
        /// Any non-empty string, even one of only spaces, turns this on.
        /// </summary>
        public bool IsInvestFlow => !string.IsNullOrEmpty(_InvestAccountNumber);

        public bool IsTradingFlow => !string.IsNullOrEmpty(_TradingAccountNumber);

        private int? _RIAAccountId;
        public int? RIAAccountId { set => _RIAAccountId = value; }

        /// <summary>
        /// Several flow flags may be true together; this class neither picks one nor rejects the
        /// mix.
        /// </summary>
        public bool IsRIAFlow => !string.IsNullOrEmpty(_RIAAccountId.ToString());
    }
}
