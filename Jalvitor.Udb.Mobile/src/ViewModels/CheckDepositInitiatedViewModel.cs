/*
 * Shows confirmation details for a check deposit that the review screen has accepted.
 * ApplyQueryAttributes splits the CHECK_DEPOSIT value, which the review screen builds from the
 * account nickname, amount, check-present flag, submit time and transaction number joined by
 * commas. From it, ApplyQueryAttributes fills the four bound strings for amount, nickname, receipt
 * number and date. The lifecycle overrides defer to the base class, and OnAppearing also caches
 * three page texts.
 */
using Jalvitor.Udb.Models.RemoteDeposit;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    public sealed class CheckDepositInitiatedViewModel : Core.ViewModels.BaseViewModel, Xamarin.Forms.IQueryAttributable
    {
        #region Private Members

        readonly Core.Interfaces.Helpers.ILocalStorageKeyHandler _localStorageKeyHandler;
        readonly Core.Interfaces.General.INavigationService _navigationService;
        readonly Core.Interfaces.Helpers.Api.IAccountApiHandler _accountApiHandler;
        readonly Core.Interfaces.Helpers.ICommandManager _commandManager;
        readonly Core.Interfaces.Helpers.ILayoutManager _layoutManager;

        /// <summary>
        /// These four display strings are set only by ApplyQueryAttributes and keep their previous
        /// values when the CHECK_DEPOSIT key is absent.
        /// </summary>
        string _amount;
        string _accountNickname;
        string _receiptReferenceNo;
        string _depositDate;
        readonly Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler _remoteDepositApiHandler;
        readonly Core.Interfaces.General.ILoadingService _loadingService;
        SingleDepositRequest _singleDepositRequest;
        ImageSource _backCameraImageSource;
        ImageSource _frontCameraImageSource;
        #endregion

        #region ICommand
        ICommand _NavigationCommand;
        public ICommand NavigationCommand { get => _NavigationCommand; set => SetProperty(ref _NavigationCommand, value); }

        #endregion

        public Core.Interfaces.Helpers.ILayoutManager LayoutManager { get; }
        public SingleDepositRequest SingleDeposit { set => SetProperty(ref _singleDepositRequest, value); }

        public ImageSource BackCameraImageSource { set => SetProperty(ref _backCameraImageSource, value); }
        public ImageSource FrontCameraImageSource { set => SetProperty(ref _frontCameraImageSource, value); }

        public string Amount { get => _amount; set => SetProperty(ref _amount, value); }
        public string AccountNickname { get => _accountNickname; set => SetProperty(ref _accountNickname, value); }
        public string ReceiptReferenceNo { get => _receiptReferenceNo; set => SetProperty(ref _receiptReferenceNo, value); }
        public string DepositDate { get => _depositDate; set => SetProperty(ref _depositDate, value); }

        #region Constructors
        public CheckDepositInitiatedViewModel(Core.Interfaces.Helpers.ILocalStorageKeyHandler localStorageKeyHandler,
                                              Core.Interfaces.General.INavigationService navigationService,
                                              Core.Interfaces.Helpers.Api.IAccountApiHandler accountApiHandler,
                                              Core.Interfaces.Helpers.ICommandManager commandManager,
                                              Core.Interfaces.Helpers.ILayoutManager layoutManager,
                                              Core.Interfaces.Helpers.Api.IRemoteDepositeApiHandler udbRemoteDepositService,
                                              Core.Interfaces.General.ILoadingService loadingService)
        {
            // Each dependency is checked on construction, and a null one throws
            // ArgumentNullException before any field is used.
            _localStorageKeyHandler = localStorageKeyHandler ?? throw new ArgumentNullException("localStorageKeyHandler cannot be null, should be service injection");
            _navigationService = navigationService ?? throw new ArgumentNullException("navigationService cannot be null, should be service injection");
            _accountApiHandler = accountApiHandler ?? throw new ArgumentNullException("accountApiHandler cannot be null, should be service injection");
            _commandManager = commandManager ?? throw new ArgumentNullException("commandManager cannot be null, should be service injection");
            _layoutManager = layoutManager ?? throw new ArgumentNullException("layoutManager cannot be null, should be service injection");
            _remoteDepositApiHandler = udbRemoteDepositService ?? throw new ArgumentNullException("udbRemoteDepositService cannot be null, should be service injection");
            _loadingService = loadingService ?? throw new ArgumentNullException("loadingService cannot be null, should be service injection");
        }
        #endregion

        #region Sealed Methods
        public sealed override void InitializeCommands()
        {
            base.InitializeCommands();
        }

        public sealed override void Initialize()
        {
            base.Initialize();
        }

        public sealed override void OnAppearing()
        {
            base.OnAppearing();

            // Each appearance passes the subtitle and receipt-number texts to the base class's
            // CacheLocalText.
            CacheLocalText(Localization.Resources.RemoteDeposit.DepositInitiatedSubTitle);
            CacheLocalText(Localization.Resources.RemoteDeposit.ReceiptReferenceNumber);
            CacheLocalText(Localization.Resources.RemoteDeposit.DepositInitiatedSubTitle1);
        }

        #endregion

        #region IQueryAttributable
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            if (query.ContainsKey(Core.AppConstants.NavigationKeys.CHECK_DEPOSIT))
            {
                string checkDeposit = query[Core.AppConstants.NavigationKeys.CHECK_DEPOSIT];
                // A value such as "Savings,25.00,True,<submit time>,98765" splits into nickname,
                // amount, check-present flag, time and transaction number. Reading index 4
                // requires at least five parts.
                string[] CheckDepositDetail = checkDeposit.Split(',');
                if (CheckDepositDetail != null && CheckDepositDetail.Length > 0)
                {

                    // The amount part is shown with a dollar sign in front, so "25.00" becomes
                    // "$25.00". The check-present part at index 2 is never read.
                    Amount = "$" + CheckDepositDetail[1];
                    AccountNickname = CheckDepositDetail[0];
                    ReceiptReferenceNo = CheckDepositDetail[4];
                    // Both dates are reduced to the current culture's short date string and
                    // compared as text. The review screen writes the time with
                    // DateTime.Now.ToString() in the same culture, so Convert.ToDateTime can parse
                    // it back. On the same day, the "TodayAt" resource is followed directly by the
                    // current TimeOfDay, a TimeSpan such as 14:05:09.1234567, rather than the
                    // submitted time. On another day, the long date, the "At" resource and the
                    // short time of the submitted value are shown.
                    if (System.Convert.ToDateTime(CheckDepositDetail[3]).ToString("d") == System.Convert.ToDateTime(DateTime.Now).ToString("d"))
                        DepositDate = LocalizationResourceManager.Current["TodayAt"] + DateTime.Now.TimeOfDay;
                    else
                        DepositDate = System.Convert.ToDateTime(CheckDepositDetail[3]).ToString("D")
                                      + " " + LocalizationResourceManager.Current["At"] + " "
                                      + System.Convert.ToDateTime(CheckDepositDetail[3]).ToString("t");
                }
            }
        }

        #endregion
    }
}
