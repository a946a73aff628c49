/*
 * Holds the transactions for one detail screen, filled from JSON carried in the navigation query
 * rather than fetched here.
 */
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation;
using Newtonsoft.Json;
using HtmlAgilityPack;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.Details.Transactions
{
    public sealed class TransactionInformationViewModel : BaseViewModel, IQueryAttributable
    {
        private ObservableCollection<TransactionInformationModel> _items;

        public ObservableCollection<TransactionInformationModel> Items
        {
            get => _items;
            set => _items = value;
        }
        
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // The query must hold a data key, or the indexer throws KeyNotFoundException. Its JSON
            // array replaces Items with a new collection, and the JSON literal null leaves Items
            // null.
            Items = JsonConvert.DeserializeObject<ObservableCollection<TransactionInformationModel>>(query["data"]);
        }
    }
}
