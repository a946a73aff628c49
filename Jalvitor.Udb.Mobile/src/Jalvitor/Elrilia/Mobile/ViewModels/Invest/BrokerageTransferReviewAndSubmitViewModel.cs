/*
 * Second screen of the brokerage transfer flow. The navigation service first calls
 * ApplyQueryAttributes, which rebuilds the form screen's payload from JSON text. Initialize then
 * turns that model into three display rows in TransferDetailList. SubmitCommand forwards the same
 * model, opened modally, to the terms screen, and CloseCommand pops this modal page. The model is
 * the only state the steps share, so it must be set before Initialize runs and is never edited
 * here.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Elrilia.Models.Enums;
using Jalvitor.Elrilia.Models.Interceptor;
using Jalvitor.Elrilia.Mobile.Core.Constants;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Jalvitor.Elrilia.Mobile.Core.ViewModels;
using Jalvitor.Elrilia.Models;
using HtmlAgilityPack;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Elrilia.Mobile.ViewModels.Invest
{
    /// <summary>
    /// Review step; it shows the payload from the form and forwards it unchanged to the terms
    /// screen.
    /// </summary>
    public sealed class BrokerageTransferReviewAndSubmitViewModel : BaseViewModel, IQueryAttributable
    {
        /// <summary>
        /// Written only by ApplyQueryAttributes and read by LoadInformation and SubmitCommand; if
        /// no Payload key arrives it stays null, and Submit forwards null.
        /// </summary>
        private BrokerageTransferFormModel _transferFormModel;
        private readonly IErrorService _errorService;
        private readonly ILoadingService _loadingService;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly ITransferApiHandler _transferApiHandler;
        private ObservableCollection<FullScreenListItem> _transferDetailList;

        /// <summary>
        /// LoadInformation assigns a whole new collection rather than editing this one, so the
        /// SetProperty change notice is what makes the view show the rows.
        /// </summary>
        public ObservableCollection<FullScreenListItem> TransferDetailList
        {
            get => _transferDetailList;
            set => SetProperty(ref _transferDetailList, value);
        }

        public ICommand CloseCommand { get; set; }
        public ICommand SubmitCommand { get; set; }
        /// <summary>
        /// The page's own steps, which it hands the view model as it loads: going back, the
        /// confirmation and its loading state.
        /// </summary>
        public ICommand HandleNavigationCommand { get; set; }
        public ICommand HandleNavigationTransferConfirmationCommand { get; set; }
        public ICommand HandleEnteringLoadingCommunication { get; set; }
        public ICommand HandleLeavingLoadingCommunication { get; set; }

        public BrokerageTransferReviewAndSubmitViewModel(
          IErrorService errorService,
          ILoadingService loadingService,
          IResourceManager resourceManager,
          INavigationService navigationService,
          ITransferApiHandler transferApiHandler)
        {
            _errorService = errorService;
            _loadingService = loadingService;
            _resourceManager = resourceManager;
            _navigationService = navigationService;
            _transferApiHandler = transferApiHandler;
        }

        /// <summary>
        /// Relies on ApplyQueryAttributes having set _transferFormModel first; without the Payload
        /// key, LoadInformation throws on the null model.
        /// </summary>
        public override void Initialize()
        {
            LoadInformation();
        }

        public override void InitializeCommands()
        {
            SubmitCommand = new Command(async () =>
            {
                // The key changes from Payload to BrokerageTransferForm because the terms screen's
                // ApplyQueryAttributes looks only for BrokerageTransferForm.
                var parameters = new Dictionary<string, object>
                {
                    { NavigationKey.BrokerageTransferForm,  _transferFormModel}
                };

                // The same model object is passed on, so the terms screen receives exactly what
                // was reviewed.
                await _navigationService.NavigateToAsync(TransferAppRoute.TermsBrokerageTransferRequest, parameters, IsModal: true);
            });

            CloseCommand = new Command<string>(async (param) =>
            {
                await _navigationService.PopModalAsync();
            });
        }

        /// <summary>
        /// The payload arrives as JSON text and is deserialized into a new model rather than shared
        /// with the form screen.
        /// </summary>
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // A missing key leaves the current model untouched, and JSON that Newtonsoft cannot
            // parse throws here before Initialize runs.
            if (query.ContainsKey(NavigationKey.Payload))
                _transferFormModel = JsonConvert.DeserializeObject<BrokerageTransferFormModel>(query[NavigationKey.Payload]);
        }

        private void LoadInformation()
        {
            // Builds three rows in a fixed order: the funding account, the external brokerage
            // details, then the attached documents.
            TransferDetailList = new ObservableCollection<FullScreenListItem>()
            {
               new FullScreenListItem
               {
                  // The account number is appended to a fixed prefix; a null AccountNumber
                  // concatenates as empty text, so the row ends at "#", while a null Account
                  // throws.
                  Title = _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Details_AccountTitle),
                  Description = "Jalvitor Investments #" + _transferFormModel.Account.AccountNumber,
                  Footer = _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Details_AccountFooter)
               },
               new FullScreenListItem
               {
                  Title = _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Details_DetailsTitle),
                  Description = string.Format(_resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Details_DetailsDescription), 
                  "<b>" + _transferFormModel.BrokerageInstitution + "</b>", 
                  "<b>" + _transferFormModel.BrokerageAccountNumber + "</b>"),
               },
               new FullScreenListItem
               {
                  Title = _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Review_DocumentsTitle),
                  Description = string.Format("<b>{0}</b> {1}", _transferFormModel.File.File.Count, _resourceManager.GetResource<string>(LocalText.BrokerageTransfer_Review_DocumentsDescription)),
                  Description2 = _transferFormModel.NameDocument
               }
            };
        }

    }
}
