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
                BindingContext = JsonConvert.DeserializeObject<TransactionDetailItem>(Uri.UnescapeDataString(transaction));
        }
    }
}
