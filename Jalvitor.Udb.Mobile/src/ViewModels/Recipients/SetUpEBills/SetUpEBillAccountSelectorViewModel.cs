/*
 * Builds the selectable list of e-bill accounts for a recipient. ApplyQueryAttributes rebuilds the
 * shared setup model from the navigation query. Initialize then turns the accounts in that model's
 * e-bill login status response into full-screen list items. The base commands are the only
 * commands, so there is no selection command here.
 */
#nullable enable
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Extensions;
using Jalvitor.Udb.Mobile.Models.Recipients;
using Jalvitor.Udb.Models.Payees;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.ViewModels.Recipients.SetUpEBills
{
    public sealed partial class SetUpEBillAccountSelectorViewModel :
        SetUpEBillBaseViewModel,
        IQueryAttributable
    {
        private readonly string bodyAutomationID;
        private readonly string iconAutomationID;
        private int itemId;


        #region Properties

        /// <summary>
        /// This is written only through AccountItems, so every change raises PropertyChanged for
        /// the bound list.
        /// </summary>
        private ObservableCollection<FullScreenListItem> _accountItems;

        public SetUpEBillAccountSelectorViewModel(INavigationService navigationService, IXamarinEssentialsService xamarinEssentialsService)
            : base(navigationService, xamarinEssentialsService)
        {
        }

        public ObservableCollection<FullScreenListItem> AccountItems
        {
            get => _accountItems;
            set
            {
                _accountItems = value;
                RaisePropertyChanged();
            }
        }

        #endregion

        #region Inherited Methods

        public override void Initialize()
        {
            DisplayAccounts();
        }

        public override void InitializeCommands()
        {
            InitializeBaseCommands();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The model has to be set before Initialize, because DisplayAccounts reads the account
            // list from it.
            _SetUpEBillModel = SetupModelHelpers.ToRecipient(query);
        }

        #endregion

        #region Private Methods

        private void DisplayAccounts()
        {
            // If the model, its login status response or the account list is null, the list falls
            // back to an empty array and the page shows no items instead of throwing. For example,
            // an account with Id 7 becomes an item with Id "7", AutomationID "EBillAccount7", and
            // the account's Value as its Title.
            AccountItems = new ObservableCollection<FullScreenListItem>(
                (_SetUpEBillModel?.EBillLoginStatusResponse?.EBillsAccounts ?? new EBillsAccountType[0])
                .Select(account => new FullScreenListItem { Id = account.Id.ToString(), Title = account.Value, AutomationID = $"EBillAccount{account.Id}" }));
        }

        #endregion
    }
}
