/*
 * Holds one account tile's bindable state: a product type, a visibility flag, the account count
 * and total as display strings, and the list of AccountInfo rows. Every property except
 * TotalOfAccounts assigns through ObservableObject.SetProperty, which raises PropertyChanged only
 * when the new value differs from the stored one.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Account information tile
    /// </summary>
    public partial class Account : ObservableObject
    {
        #region Properties

        string _productType = null!;
        string _numberOfAccounts = null!;
        string _totalAmountAccount = null!;
        ObservableRangeCollection<AccountInfo> _accountInfo = null!;
        bool _isVisible;
        int _totalOfAccounts;

        /// <summary>
        /// This setter writes the field directly and raises no PropertyChanged, so a bound view
        /// does not refresh when it changes. It is also separate from the string NumberOfAccounts,
        /// and nothing here keeps the two in step.
        /// </summary>
        public int TotalOfAccounts
        {
            get { return _totalOfAccounts; }
            set { _totalOfAccounts = value; }
        }
        /// <summary>
        /// Product Type
        /// </summary>
        public string ProductType
        {
            get { return _productType; }
            set { SetProperty(ref _productType, value); }
        }
        /// <summary>
        /// IsVisible is true if there's at least one product member
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set { SetProperty(ref _isVisible, value); }
        }
        public string NumberOfAccounts
        {
            get { return _numberOfAccounts; }
            set { SetProperty(ref _numberOfAccounts, value); }
        }
        public string TotalAmountAccount
        {
            get { return _totalAmountAccount; }
            set { SetProperty(ref _totalAmountAccount, value); }
        }

        public ObservableRangeCollection<AccountInfo> AccountInfo
        {
            get { return _accountInfo; }
            set { SetProperty(ref _accountInfo, value); }
        }

        #endregion
    }
}
