using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Models
{
    /// <summary>
    /// Holds display values for one investment transaction; all amounts and dates are preformatted
    /// strings, and every property is write-only.
    /// </summary>
    public sealed class InvestTransactionDetailsModel
    {
        private string _date;
        private string _category;
        private string _categoryIcon;
        private string _assetSymbol;
        private string _description;
        private string _shares;
        private string _amount;
        private string _pricePerShare;
        private string _orderType;
        private string _orderFilled;
        private string _orderReference;
        private string _accountLabel;
        /// <summary>
        /// Pending and withdrawal/deposit flags default to false until set.
        /// </summary>
        private bool _isPending;
        private bool _isWithdrawalOrDeposit;
        /// <summary>
        /// Trading account the transaction belongs to; null until assigned.
        /// </summary>
        private SelfDirectedTradingAccount _account;

        public string Date { get => _date; set { _date = value; } }
        public string Category { get => _category; set { _category = value; } }
        public string CategoryIcon { get => _categoryIcon; set { _categoryIcon = value; } }
        public string AssetSymbol { set { _assetSymbol = value; } }
        public string Description { get => _description; set { _description = value; } }
        public string Shares { get => _shares; set { _shares = value; } }
        public string Amount { get => _amount; set { _amount = value; } }
        public string PricePerShare { get => _pricePerShare; set { _pricePerShare = value; } }
        public string OrderType { get => _orderType; set { _orderType = value; } }
        public string OrderFilled { set { _orderFilled = value; } }
        public string OrderReference { set { _orderReference = value; } }
        public string AccountLabel { set { _accountLabel = value; } }
        public bool IsPending { set { _isPending = value; } }
        public bool IsWithdrawalOrDeposit { set { _isWithdrawalOrDeposit = value; } }
        public SelfDirectedTradingAccount Account { get => _account; set { _account = value; } }
    }
}
