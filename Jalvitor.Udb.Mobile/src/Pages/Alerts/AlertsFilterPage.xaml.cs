using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts
{
    /// <summary>
    /// The alerts list's filters (AlertsPageViewModel.Filters): the accounts ticked, one time period
    /// and the kinds of alert; applying them asks the list for that history
    /// (MessageKeys.AlertsAccountUpdated) and goes back.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Skip)]
    public sealed partial class AlertsFilterPage : ContentPage
    {
        private readonly HashSet<string> _types = new HashSet<string>();

        public AlertsFilterPage()
        {
            InitializeComponent();
            BindingContext = AlertsPageViewModel.Filters;
        }

        private void OnTypeToggled(object sender, ToggledEventArgs e)
        {
            var type = (string)((BindableObject)sender).BindingContext;
            if (e.Value) _types.Add(type); else _types.Remove(type);
        }

        private async void OnApplyClicked(object sender, EventArgs e)
        {
            var accounts = AlertsPageViewModel.Filters?.Accounts?.SelectMany(group => group.Accounts).ToList();
            if (accounts == null || accounts.Count == 0)
                return;
            accounts.ForEach(account => account.SelectedTransactionTypes = _types.ToList());
            MessagingCenter.Send(accounts[0], MessageKeys.AlertsAccountUpdated);
            await Navigation.PopAsync();
        }
    }
}
