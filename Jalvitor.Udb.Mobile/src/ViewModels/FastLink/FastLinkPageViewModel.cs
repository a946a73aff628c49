/*
 * Completes a bank-linking session by turning the session's status into tracking, user notices and
 * navigation. ApplyQueryAttributes runs first and captures the selected bank institution and
 * provider account id from static helpers; ProcessFastLinkResponse later writes to that
 * institution, so it must have been captured by then. ExecuteExitFastLinkCommand reads the
 * response status and the selected institution's site guid and hands both to
 * ProcessFastLinkResponse. On SUCCESS that method logs each entry of _memberGuids, shows a
 * congratulation, fetches the members' accounts, checks the status monitor once if they are still
 * processing, and then pops the modal and goes to the stored origin page or to
 * MyAccountsViewModel. Only the exact strings error and SUCCESS are acted on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Utilities.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.FastLink;
using Jalvitor.Udb.Mobile.Core.Models.General;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Models.AccountAggregation;
using Xamarin.Essentials;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

namespace Jalvitor.Udb.Mobile.ViewModels.FastLink
{
    public sealed partial class FastLinkPageViewModel : BaseViewModel, IQueryAttributable
    {
        #region Private Properties

        private string _providerId;
        private string _token;
        private string _fastlinkFlow;
        private string _fastlinkUrl;
        private UdbBankInstitution _bankInstitution;
        private bool _isReconnecting;

        private FastLinkData _fastLinkData;
        private string _providerAccountId;

        private IAggregatedAccountApiHandler _aggregatedAccountApiHandler;
        private IDialogService _dialogService;
        private ILoadingService _loadingService;
        private INavigationService _navigationService;
        private IErrorService _errorService;
        private IMainThreadService _mainThreadService;
        private readonly ITextLocalization _textLocalization;

        #endregion

        #region Public Properties

        public string Token { get => _token; set => SetValue(ref _token, value); }
        public string ProviderId { get => _providerId; set => SetValue(ref _providerId, value); }
        public string FastlinkFlow { get => _fastlinkFlow; set => SetValue(ref _fastlinkFlow, value); }

        /// <summary>
        /// IsReconnecting and FastlinkUrl are write-only: their setters store through SetValue and
        /// no getter exposes the value.
        /// </summary>
        public bool IsReconnecting { set => SetValue(ref _isReconnecting, value); }
        public string FastlinkUrl { set => SetValue(ref _fastlinkUrl, value); }
        public string ProviderAccountId { get => _providerAccountId; set => SetValue(ref _providerAccountId, value); }
        #endregion

        #region Commands

        public ICommand ExitFastLinkCommand { get; set; }

        public ICommand ShowErrorCommand { get; set; }

        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FastLinkPageViewModel(IDialogService dialogService,
                                 INavigationService navigationService,
                                 ILoadingService loadingService,
                                 IAggregatedAccountApiHandler aggregatedAccountApiHandler,
                                 IErrorService errorService,
                                 IMainThreadService mainThreadService,
                                 IResourceManager resourceManager)
        {
            _dialogService = dialogService;
            _aggregatedAccountApiHandler = aggregatedAccountApiHandler;
            _loadingService = loadingService;
            _navigationService = navigationService;
            _errorService = errorService;
            _mainThreadService = mainThreadService;
            // The IResourceManager is stored as ITextLocalization, so it converts implicitly to
            // that type; every localized text in the success path comes from this field.
            _textLocalization = resourceManager;
        }

        #region Public Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyQueryAttributes(IDictionary<string, string> query)
        {
            // Each read is inside the try, so a failure keeps only the assignments made before it;
            // for example, if GetBankInstitution throws, _fastLinkData is already new while
            // _bankInstitution keeps its previous value, and the exception is tracked only when
            // _composite is not null.
            try
            {
                _fastLinkData = new FastLinkData();
                _bankInstitution = AMenuNavigation.SelectedFlyoutItem.GetBankInstitution();
                // GetProviderAccountId is called twice: a null result from the first call stores
                // null, otherwise the field takes whatever the second call returns.
                _providerAccountId = AggregateAccountExtensions.GetProviderAccountId().IsNull() ? null : AggregateAccountExtensions.GetProviderAccountId();
            }
            catch (Exception ex)
            {
                _composite?.TrackException(ex);
            }
        }

        #endregion

        #region Private Methods

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async void ExecuteExitFastLinkCommand(FastLinkResponse fastLinkResponse)
        {
            // The response is dereferenced without a check, so a null response throws here.
            var status = fastLinkResponse.Status;
            // The site guid is read again from the current flyout selection, not from
            // _bankInstitution, and is null when GetBankInstitution returns null.
            var memberGuid = AMenuNavigation.SelectedFlyoutItem.GetBankInstitution()?.SSOLibertySiteGuid;
            await ProcessFastLinkResponse(status, memberGuid);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task ProcessFastLinkResponse(string status, Guid? memberSiteGuid)
        {
            // Comparisons are exact and case-sensitive: a status of ERROR or success matches
            // neither branch and the method does nothing. The error branch does not return, but
            // SUCCESS cannot also match.
            if (status == "error")
            {
                await _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                {
                    _dialogService.Notify("Fastlink Process Error!", new Exception("Something went wrong with ProcessFastLinkResponse()!"));
                });
                // Loading is stopped only after the error notice has been queued on the main
                // thread.
                _loadingService.StopLoading();
            }

            if (status == "SUCCESS")
            {
                // _bankInstitution must be non-null here; its site guid is overwritten even when
                // the passed value is null.
                _bankInstitution.SSOLibertySiteGuid = memberSiteGuid;

                //Log any members added successfully in the success response
                if (_memberGuids.Count > 0)
                {
                    foreach (var guid in _memberGuids)
                    {
                        // One event is tracked per member guid, each carrying the guid as its
                        // MemberGuid property.
                        _serviceComposite?.TrackEvent("FastLink Member Added", null, new Dictionary<string, string>() { { "MemberGuid", $"{guid}" } });
                    }
                }

                _serviceComposite?.TrackEvent("FastLink Status: SUCCESS");

                // Every branch below ends with StopLoading, so on this path the indicator is
                // cleared unless an exception escapes.
                _loadingService.StartLoading();

                await _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                {
                    _dialogService.Notify("Bank Connected Successfully!", _textLocalization.GetText(TextReferenceNames.CongratsText));
                });

                // A fixed pause of 2000 ms follows the congratulation before any account fetch
                // starts.
                await Task.Delay(2000);

                // With no member guids nothing is fetched or navigated, and the loading indicator
                // started above is stopped.
                if (_memberGuids.Count > 0)
                {
                    // The null-conditional operator yields a null task when the handler is null,
                    // and awaiting that throws, so the handler must be set.
                    FastLinkAddAndSyncResponse accountResponse = await _aggregatedAccountApiHandler?.ApiExecuteList_MemberAccountsFetch(
                        _memberGuids, false);
                    // Any IsSuccess other than true takes the failure branch, which notifies and
                    // navigates from MyAccountsViewModel without popping the modal.
                    if (accountResponse.IsSuccess.Equals(true))
                    {
                        // IsProcessing false means the accounts are ready and the flow finishes
                        // now; true leads to one status-monitor check instead of repeated polling.
                        if (accountResponse.IsProcessing.Equals(false))
                        {
                            _loadingService.StopLoading();
                            // The notice is queued but not awaited; the 2000 ms pause that follows
                            // runs regardless of when it appears.
                            var responseMsg = _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                            {
                                _dialogService.Notify("Success!", _textLocalization.GetText(TextReferenceNames.AggregationLoaded));
                            });
                            await Task.Delay(2000);
                            // The stored origin page decides the destination: when present the app
                            // navigates to its RootPageView with the origin info as parameter,
                            // otherwise to MyAccountsViewModel; in both cases the modal is popped
                            // first.
                            if (AggregateAccountExtensions.GetOriginPageInfo().IsNotNull())
                            {
                                await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());
                                await _mainThreadService.BeginInvokeOnMainThreadAsync(async _ =>
                                {
                                    var originPage = AggregateAccountExtensions.GetOriginPageInfo();
                                    await _navigationService.NavigateToAsync(originPage.RootPageView, null, originPage);
                                });
                            }
                            else
                            {
                                await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());
                                await _mainThreadService.BeginInvokeOnMainThreadAsync(async _ =>
                                {
                                    await _navigationService.NavigateToAsync<MyAccountsViewModel>();
                                });
                            }
                        }
                        else
                        {
                            // Only the first member guid is checked, together with the
                            // institution's IdentityGuid; the list is non-empty here, so
                            // FirstOrDefault yields a real entry.
                            var statusResponse = await _aggregatedAccountApiHandler?.ApiPost_StatusMonitor(
                            _memberGuids.FirstOrDefault(), _bankInstitution.IdentityGuid, false);
                            if (statusResponse.IsSuccess.Equals(true))
                            {
                                // If the status is still processing after this one check, loading
                                // is stopped and the modal remains open.
                                if (statusResponse.IsProcessing.Equals(false))
                                {
                                    // This repeats the finish sequence above: stop loading, queue
                                    // the notice, pause, pop the modal and navigate.
                                    _loadingService.StopLoading();
                                    var responseMsg = _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                                    {
                                        _dialogService.Notify("Success!", _textLocalization.GetText(TextReferenceNames.AggregationLoaded));
                                    });
                                    await Task.Delay(2000);
                                    if (AggregateAccountExtensions.GetOriginPageInfo().IsNotNull())
                                    {
                                        await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());
                                        await _mainThreadService.BeginInvokeOnMainThreadAsync(async _ =>
                                        {
                                            var originPage = AggregateAccountExtensions.GetOriginPageInfo();
                                            await _navigationService.NavigateToAsync(originPage.RootPageView, null, originPage);
                                        });
                                    }
                                    else
                                    {
                                        await MainThread.InvokeOnMainThreadAsync(async () => await _navigationService.PopModalAsync());
                                        await _mainThreadService.BeginInvokeOnMainThreadAsync(async _ =>
                                        {
                                            await _navigationService.NavigateToAsync<MyAccountsViewModel>();
                                        });
                                    }
                                }
                                else
                                {
                                    _loadingService.StopLoading();
                                }
                            }
                            else
                            {
                                // A failed status check stops loading, queues an error notice and
                                // pops the modal; the pop is not awaited, so the method ends
                                // without waiting for it.
                                _loadingService.StopLoading();
                                var responseMsg = _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                                {
                                    _dialogService.Notify("Something Went Wrong!", new Exception("ExecuteExitFastLinkCommand(), StatusResponse is null!"));
                                });
                                _navigationService.PopModalAsync();
                            }
                        }
                    }
                    else
                    {
                        _loadingService.StopLoading();
                        await _mainThreadService.BeginInvokeOnMainThreadAsync(_ =>
                        {
                            _dialogService.Notify("Something Went Wrong!", new Exception("ExecuteExitFastLinkCommand(), AccountResponse.IsSuccess = false!"));
                        });
                        // This branch leaves by NavigateFromAsync and does not pop the modal
                        // first.
                        await _navigationService.NavigateFromAsync<MyAccountsViewModel>();
                    }
                }
                else
                {
                    _loadingService.StopLoading();
                }
            }
        }

        #endregion
    }
}
