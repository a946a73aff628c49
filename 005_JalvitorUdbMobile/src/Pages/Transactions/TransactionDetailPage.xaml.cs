using System;
using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Transactions
{
    /// <summary>
    /// One transaction of an account's list (the screen PageNavigationKeys.TransactionDetailPage names,
    /// which exists nowhere in the tree): the row handed on under SELECTED_TRANSACTION, its
    /// description, amount, date and category.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TransactionDetailPage : FullScreenBaseContentPage, IQueryAttributable
    {
        public TransactionDetailPage() : base()
        {
            InitializeComponent();
        }

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.TryGetValue(NavigationParameterKeys.SELECTED_TRANSACTION, out var transaction))
            {
                BindingContext = JsonConvert.DeserializeObject<TransactionDetailItem>(Uri.UnescapeDataString(transaction));
                _transaction = Newtonsoft.Json.Linq.JObject.Parse(Uri.UnescapeDataString(transaction))["Transaction"]?.ToObject<Jalvitor.Udb.Models.Transactions.UdbInternalTransaction>();
            }
            if (query.TryGetValue(NavigationParameterKeys.SELECTED_ACCOUNT, out var account))
                _account = JsonConvert.DeserializeObject<Jalvitor.Udb.Models.Accounts.BankAccount>(Uri.UnescapeDataString(account));
        }

        Jalvitor.Udb.Models.Transactions.UdbInternalTransaction _transaction;
        Jalvitor.Udb.Models.Accounts.BankAccount _account;

        /// <summary>
        /// The transaction's dispute (the action TransactionDetailsViewModel's dispute command gives the
        /// transaction's screen): the dispute's first step, with the transaction and its account.
        /// </summary>
        async void OnDisputeClicked(object sender, EventArgs e) =>
            await DependencyInjection.ViewModelLocator.Resolve<Core.Interfaces.General.INavigationService>().NavigateAsync(nameof(Disputes.DisputeTransactionPage), new Dictionary<string, object>
            {
                [Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.TransactionID] = _transaction,
                [Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants.BankAccountDispute] = _account
            });
    }
}
