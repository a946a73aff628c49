/*
 * Ends a FastLink account-linking flow. It shows a progress dialog, sends the aggregation service
 * a request to remove the external account for the flow, pops pages, and then navigates to a
 * success or failure screen. The screen depends on whether the flow began in the accounts area and
 * whether the selector equals the dashboard view's description. The completion and error paths
 * share CloseFastlink and DisplayProgressDialog. Two browser methods open the linking address or a
 * bank-site address through the Xamarin Essentials wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Models.FastLink;
using Jalvitor.Udb.Models.AccountAggregation;
using Jalvitor.Udb.Models.AccountAggregation.Enums;
using Xamarin.Forms;
using Jalvitor.Elrilia.Models.AccountAggregation.Enums;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

using AppConstants = Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

public sealed partial class FastLinkHelper : IFastLinkHelper
{
    private readonly INavigationService _navigationHelper;
    private readonly IProgressDialogService _progressDialogService;
    private readonly IXamarinEssentialsService _xamarinEssentialsService;
    /// <summary>
    /// Only CloseFastlink uses this service, to send the removal request for a flow.
    /// </summary>
    private readonly IAggregatedAccountApiHandler _accountAggregationDataService;

    public FastLinkHelper(INavigationService navigationHelper, IProgressDialogService progressDialogService, IXamarinEssentialsService xamarinEssentialsService, IAggregatedAccountApiHandler accountAggregationDataService)
    {
        _navigationHelper = navigationHelper;
        _progressDialogService = progressDialogService;
        _xamarinEssentialsService = xamarinEssentialsService;
        _accountAggregationDataService = accountAggregationDataService;
    }

    /// <summary>
    /// Runs in this order: queue the dialog, wait 500 ms, send the removal request, queue the
    /// dialog to hide, pop the current page with removeCurrentPage passed through, and pop once
    /// more when the flow did not begin in the accounts area. It then routes to a completion screen
    /// with the bank name as a routing parameter.
    /// </summary>
    public async Task CloseFastlinkAndNavigateToDashboard(FastlinkFlow flow, UdbBankInstitution bank, bool isFromAccounts, bool removeCurrentPage, string selector)
    {
        DisplayProgressDialog(true);
        // DisplayProgressDialog only queues its work on the main thread and returns at once, so
        // this delay is the only pause before the removal request.
        await Task.Delay(TimeSpan.FromMilliseconds(500));
        await CloseFastlink(flow);
        DisplayProgressDialog(false);
        await _navigationHelper.PopPage(removeCurrentPage);
        
        if (!isFromAccounts)
        {
            await _navigationHelper.PopPage();
        }
        // When the selector equals the DashboardView description string, the user goes to the bank
        // setup screen with the Page argument set to the linked-bank success screen, and the
        // method returns before the generic route.
        if (selector == IsolatedAccountStorageEnum.DashboardView.ToEnumDescriptionString())
        {
            await _navigationHelper.NavigateTo(_navigationHelper.NavigationWithArgument(AppScreens.BANK_SETUP_LINKED_KEY, _navigationHelper.CreateRoutingParameter(AppConstants.Page, AppScreens.LINKED_BANK_SUCCESS), _navigationHelper.CreateRoutingParameter(
                AppConstants.BankNameKey, bank.Name)));
            return;
        }
        // Otherwise the accounts-specific completion screen is used for isFromAccounts and the
        // general one in every other case; both get only the bank name.
        await _navigationHelper.NavigateTo(_navigationHelper.NavigationWithArgument(isFromAccounts ? AppScreens.ACCOUNTS_FAST_LINK_COMPLETE_KEY : AppScreens.FAST_LINK_COMPLETE_KEY, _navigationHelper.CreateRoutingParameter(
            AppConstants.BankNameKey, bank.Name)));
    }

    /// <summary>
    /// Follows the same steps as the completion path, except that PopBack runs before the dialog is
    /// hidden and the targets are failure screens.
    /// </summary>
    public async Task OnFastLinkError(FastlinkFlow flow, UdbBankInstitution bank, bool isFromAccounts, string selector)
    {
        DisplayProgressDialog(true);
        await Task.Delay(TimeSpan.FromMilliseconds(500));
        await CloseFastlink(flow);
        await _navigationHelper.PopBack();
        DisplayProgressDialog(false);
        
        if (!isFromAccounts)
        {
            await _navigationHelper.PopPage();
        }

        // Outside the dashboard, the key and bank-name parameter go straight to NavigateTo,
        // choosing the accounts error screen or the IDV-failed screen; the dashboard case wraps
        // the bank setup IDV-failed key with NavigationWithArgument.
        if (selector != IsolatedAccountStorageEnum.DashboardView.ToEnumDescriptionString())
            await _navigationHelper.NavigateTo(isFromAccounts ? AppScreens.ACCOUNTS_EXTERNAL_ACCOUNT_ERROR_KEY : AppScreens.FAST_LINK_IDV_FAILED_KEY, _navigationHelper.CreateRoutingParameter(AppConstants.BankNameKey, bank.Name));
        else
            await _navigationHelper.NavigateTo(_navigationHelper.NavigationWithArgument(AppScreens.BANK_SETUP_IDV_FAILED_KEY,
                _navigationHelper.CreateRoutingParameter(AppConstants.BankNameKey, bank.Name))); 
    }

    /// <summary>
    /// Starts the flow's linking again: its linking address opens in the app's browser (the
    /// linking page of the flow, FastLinkPage, does not compile yet).
    /// </summary>
    public Task UpdateAccounts(FastLinkData fastLinkData)
        => _xamarinEssentialsService.Browser_OpenAsync(fastLinkData.Url, _xamarinEssentialsService.BrowserLaunchModeSystemPreferred);

    /// <summary>
    /// Opens the customer's page of the flow on the bank's site (BankSiteUrl/ and the flow's name on the back end).
    /// </summary>
    public Task OpenPersonnalUrlAsync(FastlinkFlow flow)
        => _xamarinEssentialsService.Browser_OpenAsync(Jalvitor.Udb.Mobile.WebServices.DataAccess.APIClient.APIClient.BaseURL + "BankSiteUrl/" + flow, _xamarinEssentialsService.BrowserLaunchModeSystemPreferred);

    /// <summary>
    /// The request carries only the flow. The service's task is returned without awaiting, so
    /// callers that await it observe its completion and any exception.
    /// </summary>
    public Task CloseFastlink(FastlinkFlow flow)
    {
        var removeExternalAccountRequest = new RemoveExternalAccountRequest()
        {
            FastlinkFlow = flow
        };
        return _accountAggregationDataService.RemoveExternalAccount(removeExternalAccountRequest);
    }

    /// <summary>
    /// On the main thread, calls ShowProgress(show), waits 1000 ms, and then calls
    /// ShowProgress(false) in the finally block. A shown dialog therefore stays up for about one
    /// second after each call, and a call with false hides it twice.
    /// </summary>
    private void DisplayProgressDialog(bool show)
    {
        Device.BeginInvokeOnMainThread(async () =>
        {
            try
            {
                _progressDialogService.ShowProgress(show);

                await Task.Delay(TimeSpan.FromMilliseconds(1000));
            }
            finally
            {
                _progressDialogService.ShowProgress(false);
            }
        });
    }
}
