/*
 * Offers two ways to add funds, check scanning (row ID 0) and funds transfer (row ID 1), and
 * routes both through GetApexToken. A tap records a tracking event. GetApexToken then shows a
 * loading modal, starts a remote-deposit session and records a deposit-start event before closing
 * the modal. With no session it shows an alert. With a session it opens the check-deposit
 * instructions for ID 0, or the transfer first step for any other ID. Any exception closes the
 * loading modal if it is still open and shows the no-connection error flow.
 */
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Essentials;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Collections.ObjectModel;
using System;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Elrilia.Models.RemoteDeposit;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class AddFundsSheetViewModel : BaseSheetViewModel, IQueryAttributable
    {
        #region Private members
        /// <summary>
        /// Both services are resolved from the app container when the view model is constructed,
        /// not passed in.
        /// </summary>
        private readonly IRemoteDepositeApiHandler _remoteDepositApiHandler = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<IRemoteDepositeApiHandler>();
        private readonly INavigationService _navigationService = Jalvitor.Udb.Mobile.Core.Utilities.Helpers.AppContainer.Instance.Resolve<INavigationService>();
        /// <summary>
        /// Holds the latest session result; each GetApexToken call overwrites it, and
        /// StartSessionResponse exposes it.
        /// </summary>
        private StartSessionResponse _startSessionResponse;
        private bool _isIra;
        private BankAccount _account;
        private ObservableCollection<ActionSheetItem> _sheetItems;

        #endregion

        #region Public members

        #region Properties

        public ObservableCollection<ActionSheetItem> SheetItems { get => _sheetItems; set => _sheetItems = value; }
        public StartSessionResponse StartSessionResponse { get => _startSessionResponse; set => _startSessionResponse = value; }
        /// <summary>
        /// Write-only; the value goes into the deposit-start tracking event and, on the transfer
        /// path, into the StepOne navigation options.
        /// </summary>
        public bool IsIra { set => _isIra = value; }

        #endregion

        #endregion

        #region Base overrides

        public sealed override void Initialize()
        {
            CreateSheetOptions();
        }

        #endregion

        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        #region Helpers

        private void CreateSheetOptions()
        {
            _sheetItems = new ObservableCollection<ActionSheetItem>
            {
                new ActionSheetItem
                {
                    // The ID only labels the row. The command parses whatever parameter the view
                    // passes, so the row's ID must be bound as the command parameter for 0 to
                    // select the check path. A null parameter or text that is not an integer
                    // throws before GetApexToken is reached.
                    ID = 0,
                    Title = LocalizationResourceManager.Instance.Localize(LocalizationKeys.CheckScanTitle),
                    Description = LocalizationResourceManager.Instance.Localize(LocalizationKeys.CheckScanDescription),
                    ItemCommand = new Command(async item =>
                    {
                        await TrackingMixpanel.EventTrackingWithName(TrackingName.CheckDepositCameraMethod, new Dictionary<string, object> {{TrackingProperties.SelectedOption, TrackingName.CheckDepositCameraMethod }});
                        await GetApexToken(int.Parse(item.ToString()));
                    })
                },

                new ActionSheetItem
                {
                    ID = 1,
                    Title = LocalizationResourceManager.Instance.Localize(LocalizationKeys.FundTransferTitle),
                    Description = LocalizationResourceManager.Instance.Localize(LocalizationKeys.FundTransferDescription),
                    ItemCommand = new Command(async item =>
                    {
                        await TrackingMixpanel.EventTrackingWithName(TrackingName.FundsTransferMethod, new Dictionary<string, object> {{TrackingProperties.SelectedOption, TrackingName.FundsTransferMethod }});
                        await GetApexToken(int.Parse(item.ToString()));
                    })
                }
            };
        }

        

        private async Task GetApexToken(int methodID)
        {
            // Records whether the loading modal is on the stack, so the catch block pops it only
            // when needed. If PushModalAsync itself fails, nothing is popped; if StartSession
            // fails after the push, the modal is removed.
            var loadingShown = false;
            try
            {
                await _navigationService.PushModalAsync($"../{Helpers.PageRegistration.NavigationTargets.LoadingContent}");
                loadingShown = true;

                _startSessionResponse = await _remoteDepositApiHandler.StartSession();

                // Sent before the null check, so the deposit-start event is recorded even when no
                // session came back.
                await TrackingMixpanel.EventTrackingWithName(
                    TrackingName.DepositStart,
                    new Dictionary<string, object> {
                        { TrackingName.DepositAccount, GetTrackingNameForAccount(_isIra, _account) }
                    });

                await _navigationService.PopModalAsync();
                loadingShown = false;

                // A null response counts as a failed session. The alert gets the Apex token key as
                // its dialog action and CalledByModal set to false, and no further page opens.
                if (_startSessionResponse == null)
                {
                    var alert = new Dictionary<string, object>();
                    alert.Add(Constants.Navigation.NavigationKeys.DialogAction, ApiKeys.RemoteDepositApiKeys.RemoteDepositApexTokenKey);
                    alert.Add(Constants.Navigation.NavigationKeys.CalledByModal, false);

                    await _navigationService.PushModalAsync($"../{Helpers.PageRegistration.NavigationTargets.Alert}", alert);
                    return;
                }

                if (methodID == 0)
                {
                    var options = new Dictionary<string, object>();
                    options.Add("fromBankingDetails", true);

                    await _navigationService.NavigateAsync($"../{Helpers.PageRegistration.NavigationTargets.RemoteDepositInstructions}", options);
                }
                else
                {
                    var options = new Dictionary<string, object>
                    {
                        { "isIra", _isIra },
                        { "account", _account }
                    };
                    await _navigationService.PushAsync($"../{PageRegistration.NavigationTargets.StepOne}", options);
                }
            }
            catch(Exception ex)
            {
                if (loadingShown)
                {
                    await _navigationService.PopModalAsync();
                }

                var data = new Dictionary<string, object>();
                // The error flow gets the no-connection icon type and this class's name as its
                // content origin, whatever exception was raised.
                data.Add(Constants.Navigation.NavigationKeys.ErrorType, ErrorHandling.ErrorType.NoConnectionIcon);
                data.Add(Constants.Navigation.NavigationKeys.ContentOrigin, GetType().Name);

                await _navigationService.PushModalAsync($"../{Helpers.PageRegistration.NavigationTargets.ErrorFlow}", data);

                return;
            }

            
        }

        #endregion
    }
}
