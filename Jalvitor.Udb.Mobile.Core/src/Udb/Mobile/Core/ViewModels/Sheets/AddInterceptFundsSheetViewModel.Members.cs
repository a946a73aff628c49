using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;

namespace Jalvitor.Udb.Mobile.Core.ViewModels.Sheets
{
    /// <summary>
    /// The add funds sheet's services and the caption of its first option.
    /// </summary>
    public sealed partial class AddInterceptFundsSheetViewModel
    {
        /// <summary>The sheet's navigation (its cancel goes back) and text store, from the app's container.</summary>
        public AddInterceptFundsSheetViewModel()
        {
            _navigationService = AppContainer.Instance.Resolve<INavigationService>();
            _resourceManager = AppContainer.Instance.Resolve<IResourceManager>();
        }

        /// <summary>
        /// The caption of the option that adds funds from another source, by the account's type: the
        /// text store's entry of that type's name (null while the store holds none).
        /// </summary>
        private string GetLabelTextForFromSource(string accountType) =>
            _resourceManager.GetKeyValueAsString("AddFunds_FromSource_" + accountType);
    }
}
