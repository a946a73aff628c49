using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Transactions;
using Jalvitor.Udb.Mobile.Core.Models.Navigation;
using Jalvitor.Udb.Mobile.Core.Models.Plan;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Plan.Details.Transactions;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.Framework;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Helpers.Network;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Transactions.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Cache.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache.VWallet;
using Jalvitor.Udb.Mobile.Core.Models.Common.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Login;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.Common.Items;
using Jalvitor.Udb.Models.Payment.Enums;
using Calnezo.Integration.MiSnap.Utils;
using Newtonsoft.Json;
using Jalvitor.Udb.Mobile.Core.Models.Cache.VWallet.Login;
using HtmlAgilityPack;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Resources.Strings;
using Jalvitor.Udb.Mobile.Core.Extensions.Common;
using Jalvitor.Udb.Login.Client.Extensions;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.Details.Transactions
{
    /// <summary>
    /// Shows a list of transaction details that arrive as JSON in the navigation query.
    /// </summary>
    public sealed class TransactionInformationViewModel : BaseViewModel, IQueryAttributable
    {
        private ObservableCollection<TransactionInformationModel> _items;

        public ObservableCollection<TransactionInformationModel> Items
        {
            set => _items = value;
        }
        
        /// <summary>
        /// The query must contain a "data" key, or the indexer throws KeyNotFoundException. A JSON
        /// value of "null" leaves Items null, and malformed JSON throws from JsonConvert. The whole
        /// list is replaced on each navigation.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            Items = JsonConvert.DeserializeObject<ObservableCollection<TransactionInformationModel>>(query["data"]);
        }
    }
}
