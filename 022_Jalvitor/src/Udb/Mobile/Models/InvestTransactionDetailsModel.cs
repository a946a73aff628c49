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

        public string Date { set { _date = value; } }
        public string Category { set { _category = value; } }
        public string CategoryIcon { set { _categoryIcon = value; } }
        public string AssetSymbol { set { _assetSymbol = value; } }
        public string Description { set { _description = value; } }
        public string Shares { set { _shares = value; } }
        public string Amount { set { _amount = value; } }
        public string PricePerShare { set { _pricePerShare = value; } }
        public string OrderType { set { _orderType = value; } }
        public string OrderFilled { set { _orderFilled = value; } }
        public string OrderReference { set { _orderReference = value; } }
        public string AccountLabel { set { _accountLabel = value; } }
        public bool IsPending { set { _isPending = value; } }
        public bool IsWithdrawalOrDeposit { set { _isWithdrawalOrDeposit = value; } }
        public SelfDirectedTradingAccount Account { set { _account = value; } }
    }
}
