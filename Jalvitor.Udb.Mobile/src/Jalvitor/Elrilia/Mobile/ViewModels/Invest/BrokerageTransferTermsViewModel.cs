/*
 * Shows the brokerage transfer terms and forwards the transfer form it receives.
 * ApplyQueryAttributes deserializes the form model from the query, and SubmitCommand passes that
 * model on, modally, to the terms confirmation page. NavigationCommand opens a given address in
 * the web view page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Syncfusion.Pdf.Parsing;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.ViewModels.Invest
{
    public sealed class BrokerageTransferTermsViewModel : BaseViewModel, IQueryAttributable
    {
        private readonly IErrorService _errorService;
        private readonly INavigationService _navigationService;
        /// <summary>
        /// Null until ApplyQueryAttributes finds the form key. SubmitCommand passes whatever it
        /// holds, including null.
        /// </summary>
        private BrokerageTransferFormModel _transferFormModel;

        public ICommand SubmitCommand { get; set; }
        public ICommand NavigationCommand { get; set; }
        /// <summary>
        /// The page's own steps, which it hands the view model as it loads: going back and the
        /// next transfer page.
        /// </summary>
        public ICommand HandleNavigationCommand { get; set; }
        public ICommand HandleAddBrokerageTransferPageCommand { get; set; }

        public BrokerageTransferTermsViewModel(
           INavigationService navigationService,
            IErrorService errorService
        )
        {
            _navigationService = navigationService;
            _errorService = errorService;
        }

        public override void InitializeCommands()
        {

            SubmitCommand = new Command(async () =>
            {
                // The model is sent under BrokerageTransferForm, the same key this page reads it
                // from.
                var parameters = new Dictionary<string, object>
                {
                    {NavigationKey.BrokerageTransferForm, _transferFormModel }
                };
                await _navigationService.NavigateToAsync(TransferAppRoute.TermsConfirmationViewBrokerageTransferRequest, parameters, IsModal: true);
            });

            // The command parameter must be non-null, because ToString is called on it; the result
            // becomes the web view's address.
            NavigationCommand = new Command<string>(async (navigation) =>
            {
                var parameters = new Dictionary<string, object>()
                {
                    { NavigationKey.NavigationUrl, navigation.ToString()}
                };

                await _navigationService.NavigateToAsync(InvestAppRoute.WebView, parameters);

            });
        }

        /// <summary>
        /// The form arrives as JSON under its navigation key. Without that key the held model stays
        /// unchanged.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(NavigationKey.BrokerageTransferForm))
                _transferFormModel = JsonConvert.DeserializeObject<BrokerageTransferFormModel>(query[NavigationKey.BrokerageTransferForm]);
        }
    }
}
