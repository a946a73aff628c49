/*
 * Drives an external-accounts bottom sheet: a list of aggregated accounts plus two action rows,
 * one to connect another account and one to manage existing ones. On initialization,
 * CreateSheetItems checks pending statuses against a connection saved in local storage, moves
 * closed accounts to the front and builds the action rows from the CTA texts. Tapping an account
 * cell runs OnCellTapped. That method packs the account's details into navigation options, closes
 * the sheet and opens either the error-details page or the pending-account page.
 * AggregatedAccounts and CTATextModel must be set before initialization, because CreateSheetItems
 * reads both directly.
 */
using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels.Base;
using Jalvitor.Udb.Models.Accounts;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed class ExternalAccountsSheetViewModel : BaseSheetViewModel
    {
        #region Private Members
        private readonly ICommandManager _commandManager;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        private ObservableCollection<AccountAggregation> _aggregatedAccounts;
        private ObservableRangeCollection<SheetListItemObservableModel> _sheetItems;
        private readonly IIconHelper _iconHelper;
        /// <summary>
        /// Set to true once a closed account is found; this class never sets it back to false.
        /// </summary>
        private bool _isCondition;
        private ICommand _cellTappedCommand;
        private CTAItemModel _ctaTextModel;
        #endregion

        #region Public members

        #region Properties
        public CTAItemModel CTATextModel { set => _ctaTextModel = value; get => _ctaTextModel;}
        /// <summary>
        /// CreateSheetItems may replace the collection with a reordered copy, so the getter can
        /// return a different instance than the one that was set.
        /// </summary>
        public ObservableCollection<AccountAggregation> AggregatedAccounts { set => _aggregatedAccounts = value; get => _aggregatedAccounts; }
        public ObservableRangeCollection<SheetListItemObservableModel> SheetItems { get => _sheetItems; set => _sheetItems = value; }
        public bool IsCondition { set => _isCondition = value; }
        /// <summary>
        /// Created in InitializeCommands. It takes no parameter; the tapped account comes from the
        /// command manager.
        /// </summary>
        public ICommand CellTappedCommand { get => _cellTappedCommand; set => _cellTappedCommand = value; }
        #endregion

        #endregion

        #region Base overrides
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
        }

        public sealed override void OnInitialize(params object[] args)
        {
            CreateSheetItems(_aggregatedAccounts);
        }

        public void CreateSheetItems(ObservableCollection<AccountAggregation> items)
        {
            // The match is exact and case-sensitive, so only "Pending" is caught. Every account
            // needs a non-null ConnectionStatus, or this line throws.
            var pendingAccounts = _aggregatedAccounts.Where(a => a.ConnectionStatus.Equals("Pending")).ToList();
            // The saved connection decides which pending accounts stay pending; without one,
            // statuses are left unchanged.
            var pendingAccountConnection = _localStorageKeyHandler.Get<Models.Json.PendingConnection>("PendingConnectionKey");

            if (pendingAccountConnection != null)
            {
                if (pendingAccounts.Count > 0)
                {
                    foreach (var acc in pendingAccounts)
                    {
                        // This is a case-sensitive substring match. With a saved bank name
                        // "North", a pending account named "North Checking" stays Pending and is
                        // marked open, while "South Savings" becomes Connected.
                        if (acc.AccountName.Contains(pendingAccountConnection.BankName))
                        {
                            acc.ConnectionStatus = "Pending";
                            acc.AccountClosed = false;
                        }
                        else
                        {
                            acc.ConnectionStatus = "Connected";
                        }
                    }
                }
            }
            

            // Move closed accounts to the top of the list
            var item = _aggregatedAccounts.FirstOrDefault(n => n.AccountClosed == true);
            // Stable partition: closed accounts come first, then the rest, each group in its
            // original order. For example, [A open, B closed, C open, D closed] becomes [B, D, A,
            // C]. Any account whose AccountClosed is not true goes in the second group.
            if (item != null)
            {
                _isCondition = true;

                var temp = new List<AccountAggregation>();
                temp = _aggregatedAccounts.Where(a => a.AccountClosed == true).ToList();
                foreach (var e in _aggregatedAccounts)
                {
                    if (e.AccountClosed != true) { temp.Add(e); }
                }
                // A new collection replaces the field instead of the old one being reordered in
                // place, so anything still holding the previous instance sees the old order.
                _aggregatedAccounts = new ObservableCollection<AccountAggregation>(temp);
            }

            // The rows are rebuilt on every call. Both commands read _aggregatedAccounts at tap
            // time, so they see the reordered list.
            _sheetItems = new ObservableRangeCollection<SheetListItemObservableModel>
            {
                new SheetListItemObservableModel
                {
                    ResourceText = _ctaTextModel.AddAccount,
                    Description = _ctaTextModel.AddAccountSubtitle,
                    ResourceIcon = "ic_add_funds_startstep_previewdefault",
                    Command = new Command(async cmd =>
                    {
                        await TrackingMixpanel.EventTrackingWithName(TrackingName.ExternalAccountsAddAnotherAccount);

                        await _xamarinEssentialsService.Browser.OpenAsync(Constants.Routes.ConnectExternalAccounts);
                    })
                },

                new SheetListItemObservableModel
                {
                    ResourceText = _ctaTextModel.ManageAccount,
                    Description = _ctaTextModel.ManageAccountSubtitle,
                    ResourceIcon = "ic_delete",
                    IsVisible = _aggregatedAccounts.Any(),
                    Command = new Command(async cmd =>
                    {
                        // The drawer receives, under the key "items", a list copy of the accounts
                        // taken at tap time.
                        var options = new Dictionary<string, object>();
                        options.Add("items", _aggregatedAccounts.ToList());
                        await TrackingMixpanel.EventTrackingWithName(TrackingName.ExternalAccountsDeleteAccounts);

                        await _navigationService.PushModalAsync($"../{Helpers.PageRegistration.NavigationTargets.DeleteAccountsDrawer}", options);
                    })
                }
            };
        }

        public sealed override void InitializeCommands()
        {
            _cellTappedCommand = new Command(OnCellTapped);
        }

        private async void OnCellTapped()
        {
            // The tapped account is read from the command manager, not from a command parameter,
            // so it has to be stored there before the command runs.
            var selectedAccountAggregation = _commandManager.GetParameter<AccountAggregation>();
            var options = new Dictionary<string, object>();

            // Defaults to the OAuth reconnect text. A status of "errors" in any letter case
            // switches it to the plain reconnect text.
            var paramText = LocalizationResourceManager.Instance.Localize(LocalizationKeys.ExternalAccReconnectOAuthDescription);
            if (selectedAccountAggregation.ConnectionStatus.ToLower().Equals("errors"))
            {
                paramText = LocalizationResourceManager.Instance.Localize(LocalizationKeys.ExternalAccReconnectDescription);
            }
            // The linked account lists are copied with ToList, so the detail page gets snapshots.
            // For AccountId, the first external account's bank name is inserted into
            // ReconnectSelfLinkedExternalAccount. With no external accounts, the null-conditional
            // yields null, which string.Format writes as empty text. IsManualConnect is true only
            // when OriginExternalAccountKey is exactly "MANUAL_CONNECT".
            var contentParams = new Dictionary<string, object>
            {
                { "InternalAccounts", selectedAccountAggregation.LinkedAccounts.InternalAccounts.ToList() },
                { "ExternalAccounts", selectedAccountAggregation.LinkedAccounts.ExternalAccounts.ToList() },
                { "AccountName", selectedAccountAggregation.AccountName },
                { "AccountClosed", selectedAccountAggregation.AccountClosed },
                { "AccountId", string.Format(LocalizationKeys.ReconnectSelfLinkedExternalAccount, selectedAccountAggregation.LinkedAccounts.ExternalAccounts?.FirstOrDefault()?.BankName) },
                { "ConnectionStatusText", selectedAccountAggregation.ConnectionStatusText },
                { "CTAText", selectedAccountAggregation.CTAText },
                { "Logo64", selectedAccountAggregation.Logo64 },
                { "IsLight", selectedAccountAggregation.IsLight },
                { "Fi64", selectedAccountAggregation.VendorFI64 },
                { "Vendor", selectedAccountAggregation.Vendor },
                { "ConnectionStatus", selectedAccountAggregation.ConnectionStatus },
                { "HeaderIcon", selectedAccountAggregation.HeaderIcon },
                { "IsManualConnect", selectedAccountAggregation.OriginExternalAccountKey.Equals("MANUAL_CONNECT")},
                { "OriginExternalAccountKey", selectedAccountAggregation.OriginExternalAccountKey },
                { "ParamText", paramText }
            };
            // Keys built with nameof are the literal strings "AggregatedAccounts", "contentParams"
            // and "_ctaTextModel". Renaming that property, variable or field changes the key the
            // receiving page must look up.
            options.Add("origin", this.GetType().Name);
            options.Add(nameof(AggregatedAccounts), _aggregatedAccounts.ToList());
            options.Add(nameof(contentParams), contentParams);
            options.Add(nameof(_ctaTextModel), CTATextModel);

            // To Dismiss the BottomSheet when a cell is tapped
            await TrackingMixpanel.EventTrackingWithName(
                TrackingName.ExternalAccountsContinueASAP,
                new Dictionary<string, object>
                {
                    { TrackingProperties.IsAgg, true },
                    { TrackingProperties.ConnectionStatus, selectedAccountAggregation.ConnectionStatus },
                    { TrackingProperties.AccountAlias, selectedAccountAggregation.AccountName },
                    { TrackingProperties.AddDate, selectedAccountAggregation.AddDate },
                    { TrackingProperties.InstitutionAttempted, selectedAccountAggregation.LinkedAccounts.ExternalAccounts?.FirstOrDefault()?.BankName },
                });

            // The sheet is popped after the tracking event and before the detail modal is pushed,
            // so the detail page is not stacked on top of the sheet.
            await _navigationService.PopModalAsync();

            // Shared by both branches; only ConnectionType differs, Reconnect for errors and
            // PendingAccount otherwise.
            var trackingPayload = new Dictionary<string, object>
            {
                { TrackingProperties.Page, TrackingName.ExtAccountsManagePage },
                { TrackingProperties.BankName, selectedAccountAggregation.LinkedAccounts.ExternalAccounts?.FirstOrDefault()?.BankName }
            };

            // Here the status is null-checked and compared case-insensitively. Any other status,
            // including Connected, goes to the pending-account page.
            if (selectedAccountAggregation.ConnectionStatus != null && selectedAccountAggregation.ConnectionStatus.ToLower().Equals("errors"))
            {
                await TrackingMixpanel.EventTracking(TrackingName.ExtConnectionErrors, TrackingPropertyNames.Page, TrackingName.ExtAccountsManagePage);
                trackingPayload[TrackingProperties.ConnectionType] = TrackingName.Reconnect;
                await TrackingMixpanel.EventTrackingWithName(TrackingName.ExtErrorDetail, trackingPayload);
                await _navigationService.PushModalAsync(
                    $"../{PageRegistration.NavigationTargets.AccountErrorDetailsContent}", options);
            }
            else
            {
                trackingPayload[TrackingProperties.ConnectionType] = TrackingName.PendingAccount;
                await TrackingMixpanel.EventTrackingWithName(TrackingName.ExtErrorDetail, trackingPayload);
                await _navigationService.PushModalAsync(
                    $"../{PageRegistration.NavigationTargets.PendingAccountContent}", options);
            }
        }
        #endregion
    }
}
