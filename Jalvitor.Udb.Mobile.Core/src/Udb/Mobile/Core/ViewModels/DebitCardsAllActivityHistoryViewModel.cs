/*
 * Shows the full list of debit card activity on a page reached through navigation. The navigation
 * query supplies a local storage key. When the page appears, the history data stored under that
 * key is read, and each response item is wrapped in a display model that replaces the bound
 * collection.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.DebitCards;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class DebitCardsAllActivityHistoryViewModel : BaseViewModel, IQueryAttributable
    {
        private string _activityHistoryModelKey;
        private ObservableCollection<DebitCardActivityHistoryModel> _debitCardHistoryItems;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalStorageManager _localStorageManager;

        public ObservableCollection<DebitCardActivityHistoryModel> DebitCardHistoryItems
        {
            get => _debitCardHistoryItems;
            set => SetProperty(ref _debitCardHistoryItems, value);
        }

        public DebitCardsAllActivityHistoryViewModel(ILocalStorageKeyHandler localStorageKeyHandler,
                                                     ILocalStorageManager localStorageManager,
                                                     INightlyMaintenanceService nightlyMaintenanceService)
        {
            _localStorageKeyHandler = localStorageKeyHandler;
            _localStorageManager = localStorageManager;
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Only the key is kept here; the data itself is loaded later in OnAppearing. If the
            // query lacks this entry, a standard dictionary indexer throws KeyNotFoundException.
            _activityHistoryModelKey = query[NavigationParameter.QueutKeyKey];
        }

        public sealed override void OnAppearing()
        {
            // Without a key from navigation the collection keeps its previous value, which is null
            // the first time the page appears.
            if (_activityHistoryModelKey != null)
            {
                var response = _localStorageManager.Get<DebitCardHistoryDataModel>(_activityHistoryModelKey);
                var items = response.ResponseItems.ToList();

                var modelList = new List<DebitCardActivityHistoryModel>();
                foreach (var item in items)
                {
                    var model = new DebitCardActivityHistoryModel(item);
                    modelList.Add(model);
                }

                DebitCardHistoryItems = new ObservableCollection<DebitCardActivityHistoryModel>(modelList);
            }
        }
    }
}
