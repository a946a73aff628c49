/*
 * Receives a wire transfer as a JSON string in the query, keeps it deserialized in WireTransfer,
 * and sends it on, serialized again, to the review detail page when GotoReviewDetailCommand runs.
 * ExitWiresCommand asks for confirmation through a localized Yes/No alert and pops to the root
 * page only on Yes. ApplyQueryAttributes has to run before GotoReviewDetailCommand, because the
 * command serializes whatever WireTransfer holds at the moment it runs.
 */
using Jalvitor.Udb.Mobile.Core;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;
using Jalvitor.Udb.Client.Services;
using Jalvitor.Udb.Models.Enums;
using Jalvitor.Udb.Mobile.Core.Models.FileUploader;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.MoveMoney.WireTransfer
{
    /// <summary>
    /// The first review screen. It holds only the transfer and passes it on unchanged.
    /// </summary>
    public sealed class WireReviewViewModel : BaseViewModel, IQueryAttributable
    {
        #region private Fields
        public readonly IUdbPaymentService _udbPaymentService;
        private readonly IAddressHelper _addressHelper;
        private readonly ILoadingService _loadingService;
        private readonly INavigationService _navigationService;
        private readonly IToastService _toastService;
        private readonly IDialogService _dialogService;
        private readonly IResourceManager _resourceManager;
        private readonly IErrorService _errorService;
        private Jalvitor.Udb.Models.Transfers.WireTransfer _wireTransfer;
        private object[] objWires;
        #endregion

        #region Public Properties

        /// <summary>
        /// Set only from the query in this class; SetValue raises a property change so bound views
        /// pick up the new transfer.
        /// </summary>
        public Jalvitor.Udb.Models.Transfers.WireTransfer WireTransfer { set => SetValue(ref _wireTransfer, value); get => _wireTransfer; }
        #endregion

        #region Public Commands

        public ICommand GotoReviewDetailCommand { set; get; }
        public ICommand ExitWiresCommand { set; get; }

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeCommands runs before the services are assigned, which works because the
        /// command bodies read _navigationService, _dialogService and _resourceManager only when
        /// they execute.
        /// </summary>
        public WireReviewViewModel(INavigationService navigationService,
                                                  IDialogService dialogService, IResourceManager resourceManager,
                                                  IErrorService errorService, INightlyMaintenanceService nightlyMaintenanceService)
        {
            InitializeCommands();
            _navigationService = navigationService;
            _dialogService = dialogService;
            _resourceManager = resourceManager;
            this._errorService = errorService;

        }
        #endregion

        #region Public Methods

        public sealed override void InitializeCommands()
        {
            GotoReviewDetailCommand = new Command(async () =>
            {
                // The literal key must match nameof(WireTransfer) as read by
                // WireReviewDetailViewModel. Only the transfer is sent; no file list goes with it.
                var queryParams = new Dictionary<string, string>
                {
                    {"WireTransfer", WireTransfer.ToJsonObject()}
                };
                await _navigationService.GoToAsync(nameof(WireReviewDetailViewModel), queryParams);
            });

            ExitWiresCommand = new Command(async () =>
            {
                // DisplayAlert returns the text of the chosen button, so the result is compared
                // with the same YesLabel content used to build the alert; any other answer leaves
                // the page as it is.
                var goBack = await _dialogService.DisplayAlert(_resourceManager.GetContent("GoBackTitle"),
                    _resourceManager.GetContent("WireGoBackDesc2"), _resourceManager.GetContent("YesLabel"),
                    _resourceManager.GetContent("NoLabel"));
                if (goBack == _resourceManager.GetContent("YesLabel"))
                    await _navigationService.PopToRootContentPage();
            });
        }
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // With no WireTransfer key, the previous transfer is kept.
            if (query.ContainsKey("WireTransfer"))
            {
                // DeserializeString turns the JSON text back into a WireTransfer object, replacing
                // the one held before.
                WireTransfer = query["WireTransfer"].DeserializeString<Jalvitor.Udb.Models.Transfers.WireTransfer>();
            }
        }

        #endregion
    }
}
