/*
 * Backs the screen shown when adding an external account fails, and offers two ways out.
 * Initialize stores the FastLink data and builds both button commands, so it must run before the
 * view uses them. The primary button closes the modal and opens the accounts details view. The
 * secondary button closes the modal, waits a fixed delay, and then retries the account update with
 * the stored data.
 */
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.ViewModels;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.Models.FastLink;
using DIPS.Xamarin.UI.Extensions;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Utilities.Constants;

namespace Jalvitor.Udb.Mobile.ViewModels.AddExternalAccounts;

public sealed class FailedAddExternalAccountViewModel : BaseViewModel, IViewModelExtended<FastLinkData> {
    #region Services

    private readonly INavigationService _navigationService;
    private readonly IFastLinkHelper _fastLinkHelper;

    #endregion

    #region Variables

    private string _secondaryButtonText;
    /// <summary>
    /// Kept from Initialize so that a later retry sends the same data that failed.
    /// </summary>
    private FastLinkData _fastLinkData;

    #endregion

    #region Accessors

    public string SecondaryButtonText {
        get => _secondaryButtonText;
        set {
            if (value == _secondaryButtonText) return;
            _secondaryButtonText = value;
            OnPropertyChanged();
        }
    }

    public ICommand PrimaryButtonCommand { set; get; }
    public ICommand SecondaryButtonCommand { set; get; }

    #endregion

    #region Init

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FailedAddExternalAccountViewModel(INavigationService navigationService, IFastLinkHelper fastLinkHelper) {
        _navigationService = navigationService;
        _fastLinkHelper = fastLinkHelper;
    }

    #endregion

    #region Methods

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Initialize(FastLinkData fastLinkData) {
        _fastLinkData = fastLinkData;
        // The modal is popped before navigating, so the details view opens from the page beneath
        // it rather than on top of the failure screen.
        PrimaryButtonCommand = new Command(async () => {
            await _navigationService.PopModalAsync();
            
            await _navigationService.NavigateToAsync<IAccountsDetailsView>();
        });

        AddActionSecondaryButton();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddActionSecondaryButton() {
        SecondaryButtonCommand = new Command(async () => {
            await _navigationService.PopModalAsync();
            // The pause comes between closing the modal and calling UpdateAccounts, so the retry
            // starts only after the delay has passed.
            await Task.Delay(FastlinkConstants.NAVIGATE_FAST_LINK_DELAY);
            await _fastLinkHelper.UpdateAccounts(_fastLinkData);
        });
        SecondaryButtonText = StringConstants.ADD_ACCOUNT_TRY_AGAIN_ADD_BUTTON;
    }

    #endregion
}
