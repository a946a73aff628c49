using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.ViewModels.Plan.CreditScore
{
    /// <summary>
    /// The credit score page as the plan services page opens it as a popup: the opt-in kind it
    /// shows, opened and closed through the navigation service, and the update its opener waits for.
    /// </summary>
    public sealed partial class CreditScoreViewModel
    {
        public CreditScoreViewModel()
            : this(AppContainer.Instance.Resolve<ILayoutManager>(), AppContainer.Instance.Resolve<INavigationService>())
        {
        }

        public CreditScoreViewModel(IErrorService errorService, ICacheService cacheService, INavigationService navigationService, ILocalCacheHelper localCacheHelper, PopupType popupType)
            : this(AppContainer.Instance.Resolve<ILayoutManager>(), navigationService)
        {
            PopupType = popupType;
        }

        /// <summary>The opt-in the popup shows.</summary>
        public PopupType PopupType { get; }

        /// <summary>Raised with the popup once its content is updated.</summary>
        public event Action<CreditScoreViewModel, bool> UpdateUICompleted;

        public void ShowPopup() => _ = _navigationService.NavigateToAsync<CreditScoreViewModel>(PopupType);

        public Task ClosePopup() => _navigationService.GoBackAsync();
    }

    /// <summary>The credit score opt-in popups, by the member's state.</summary>
    public enum PopupType
    {
        None,
        NonCoBorrower,
        InitialOptIn,
        InitialOptInForJointUser,
        OptIn
    }

    /// <summary>The popup a credit score tile's state calls for.</summary>
    public sealed class CreditScoreAlertViewModel
    {
        public PopupType NewPopupType { get; set; }
    }

    /// <summary>
    /// The credit score tile's popup: a member with no credit score yet is asked to opt in.
    /// </summary>
    public static class CreditScoreHelper
    {
        public static CreditScoreAlertViewModel GetAlertViewModel(Jalvitor.Elrilia.Mobile.Core.Models.CreditScoreTileResponse tileData)
            => new CreditScoreAlertViewModel { NewPopupType = tileData != null && !tileData.HasCreditScore ? PopupType.OptIn : PopupType.None };
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models
{
    /// <summary>The credit score status request: the message of the row that asked.</summary>
    public sealed class CreditScoreRequest
    {
        public string IncomingMessage { get; set; }
    }
}
