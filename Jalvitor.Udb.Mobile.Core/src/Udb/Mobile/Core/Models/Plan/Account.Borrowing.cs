using System.Collections.Generic;
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>An account row of the borrowing account tile: its aggregation status and the command its tap runs.</summary>
    public partial class Account
    {
        public Jalvitor.Elrilia.Models.AccountAggregation.AccountStatus AccountStatus { get; set; }
        public ICommand AccountTapped { get; set; }
    }

    /// <summary>
    /// An account entry of the borrowing account tile and the borrowing filter: its id, product type, balance
    /// (shown or not), logo, divider, and the changes of the period.
    /// </summary>
    public partial class AccountInfo
    {
        public int AccountId { get; set; }
        public string ProductType { get; set; }
        public string AccountBalance { get; set; }
        public bool BalanceVisibility { get; set; }
        public string Logo { get; set; }
        public string LogoBackgroundColor { get; set; }
        public bool DividerVisibility { get; set; } = true;
        public string BalanceAmount { get; set; }
        public string LastBalancePerc { get; set; }
        public string LastBalanceAmount { get; set; }
    }
}
