using System.Collections;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// An account group of the net worth tile (checking, savings, ...): its colour and icon, its
    /// title folded ("Savings (3)") and open, its total, its accounts, and whether it shows them.
    /// </summary>
    public partial class Account
    {
        Color _level1Color;
        string _level1Image;
        string _collapsedTitle;
        string _expandedTitle;
        string _balance;
        IEnumerable _checkingAndSavings;
        bool _collapsed;
        bool _separatorLineVisibility;

        public Color Level1Color { get => _level1Color; set => SetProperty(ref _level1Color, value); }
        public string Level1Image { get => _level1Image; set => SetProperty(ref _level1Image, value); }
        public string CollapsedTitle { get => _collapsedTitle; set => SetProperty(ref _collapsedTitle, value); }
        public string ExpandedTitle { get => _expandedTitle; set => SetProperty(ref _expandedTitle, value); }
        public PlanStages ExpandedStage { get; set; }
        public string Balance { get => _balance; set => SetProperty(ref _balance, value); }
        public IEnumerable CheckingAndSavings { get => _checkingAndSavings; set => SetProperty(ref _checkingAndSavings, value); }
        public Jalvitor.Udb.Models.Accounts.AccountType AccountType { get; set; }
        public bool Collapsed { get => _collapsed; set => SetProperty(ref _collapsed, value); }

        /// <summary>Whether the group is the one picked (one at a time).</summary>
        public bool IsSelected { get; set; }
        public bool SeparatorLineVisibility { get => _separatorLineVisibility; set => SetProperty(ref _separatorLineVisibility, value); }
    }

    /// <summary>
    /// The net worth tile's account groups, in its order.
    /// </summary>
    public enum PlanStages
    {
        Checking,
        Savings,
        Investements,
        Credits,
        Loans,
        ManagedPortfolio,
        JalvitorInvest
    }
}
