using System;
using System.Collections.ObjectModel;
using Jalvitor.Udb.Models.DirectDeposit;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// A row of the direct deposit's account selection: the account picked (the row's Account),
    /// how its share is given and its value, amount and what remains of 100, the accounts the other
    /// rows hold, its header and whether it is filled in.
    /// </summary>
    public sealed partial class AccountSelectionModel
    {
        private bool _isValid;
        private bool _isHeaderVisible;
        private string _value;
        private string _amount;
        private string _remainingAmount;
        private int _incomeSourceCount;
        private ObservableCollection<AccountChoice> _allSelectedAccounts;

        public AccountChoice SelectedAccount { get => Account; set { Account = value; OnPropertyChanged(); } }
        public DepositTypeEnums DepositType { get; set; }
        public Guid DepositId { get; set; }
        public bool IsValid { get => _isValid; set => SetProperty(ref _isValid, value); }
        public bool IsHeaderVisible { get => _isHeaderVisible; set => SetProperty(ref _isHeaderVisible, value); }
        public string Value { get => _value; set => SetProperty(ref _value, value); }
        public string Amount { get => _amount; set => SetProperty(ref _amount, value); }
        public string RemainingAmount { get => _remainingAmount; set => SetProperty(ref _remainingAmount, value); }
        public int IncomeSourceCount { get => _incomeSourceCount; set => SetProperty(ref _incomeSourceCount, value); }
        public ObservableCollection<AccountChoice> AllSelectedAccounts { get => _allSelectedAccounts; set => SetProperty(ref _allSelectedAccounts, value); }

        /// <summary>The share of the total: a fraction (a percentage over 100) times the total.</summary>
        public static double CalulateAmount(double share, double total) => share * total;
    }
}
