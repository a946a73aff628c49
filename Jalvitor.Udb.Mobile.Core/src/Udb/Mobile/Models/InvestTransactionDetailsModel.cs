/*
 * Holds one investment transaction's display values as ready-made strings and turns them into
 * labelled detail rows for a full-screen list. Setters fill the private fields, and GetDetailText
 * reads those fields directly. This is how write-only members such as AssetSymbol, OrderFilled and
 * AccountLabel still reach the rows. Each non-empty value becomes one FullScreenListItem, whose
 * header is a localized label and whose body is a single text item.
 */
using Jalvitor.Udb.Mobile.Models;
using Jalvitor.Udb.Models.Accounts;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Resources;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Models
{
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
        private bool _isPending;
        private bool _isWithdrawalOrDeposit;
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
        public string OrderReference { get => _orderReference; set { _orderReference = value; } }
        public string AccountLabel { set { _accountLabel = value; } }
        public bool IsPending { set { _isPending = value; } }
        public bool IsWithdrawalOrDeposit { set { _isWithdrawalOrDeposit = value; } }
        public SelfDirectedTradingAccount Account { get => _account; set { _account = value; } }
        /// <summary>
        /// The identifier (symbol) of the instrument the transaction names.
        /// </summary>
        public string IdentifierValue { get; set; }

        /// <summary>
        /// The detail rows: each value the transaction holds under its label, and the name of the
        /// instrument looked up.
        /// </summary>
        public List<FullScreenListItem> GetDetailText(Equity stock)
        {
            // A new list is built on each call, so a model with every value empty returns an empty
            // list, not null.
            var rows = new List<FullScreenListItem>();
            // Skips null or empty values, so a missing field gives no row rather than a blank one.
            // For example, with only _category and _amount set, the result is two rows, Category
            // first and Amount second.
            void Add(string label, string value)
            {
                if (!string.IsNullOrEmpty(value))
                    rows.Add(new FullScreenListItem { HeaderText = label, Body = new ObservableCollection<BodyItemModel> { new BodyItemModel { Text = value } } });
            }
            // Rows are added in this call order, which fixes the order they are shown in.
            Add(TextResources.CategoryTextIV, _category);
            Add(TextResources.AssetSymbolTextIV, _assetSymbol);
            // The instrument name comes from the stock passed in. A null stock, or one without a
            // StockName, leaves this row out.
            Add(TextResources.AssetNameTextIV, stock?.StockName);
            Add(TextResources.DescriptionTextIV, _description);
            Add(TextResources.SharesTextIV, _shares);
            Add(TextResources.PriceTextIV, _pricePerShare);
            Add(TextResources.AmountTextIV, _amount);
            Add(TextResources.OrderTypeTextIV, _orderType);
            Add(TextResources.OrderFilledTextIV, _orderFilled);
            // The account row uses the separate AccountLabel string and does not read Account.
            Add(TextResources.AccountTextIV, _accountLabel);
            return rows;
        }
    }
}
