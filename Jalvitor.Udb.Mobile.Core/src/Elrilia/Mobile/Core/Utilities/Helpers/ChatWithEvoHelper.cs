/*
 * Holds the services that the Evo chat flow draws on; each one is injected once through the
 * constructor and kept in a readonly field. Its only behaviour here is DisplayActionSheetModal,
 * which passes a title, a message, a button count and up to three button labels to the dialog
 * service's action sheet and returns whatever string that call yields. The Enumerations alias
 * declared inside the namespace makes DialogModalCTACount resolve to the Udb enumeration.
 */
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.FinancialPortal.Client.Services;

namespace Jalvitor.Elrilia.Mobile.Core.Utilities.Helpers
{
    // Inside the namespace: the Elrilia Utilities.Enumerations namespace would otherwise be found first.
    using Enumerations = Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

    public sealed class ChatWithEvoHelper : IChatWithEvoHelper
    {
        #region Members
        private readonly IResourceManager _resourceManager;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IPreferencesService _preferencesService;
        private readonly ISecurityService _securityService;
        private readonly INavigationService _navigationService;

        #endregion

        #region constructors
        /// <summary>
        /// Each dependency is stored as given, with no null check, so a null service fails only
        /// when that field is first used.
        /// </summary>
        public ChatWithEvoHelper(IResourceManager resourceManager,
                                 IDialogService dialogService,
                                 IErrorService errorService,
                                 IVerticalsHelpers verticalsHelpers,
                                 IPreferencesService preferencesService,
                                 ISecurityService securityService,
                                 INavigationService navigationService)
        {
            _resourceManager = resourceManager;
            _dialogService = dialogService;
            _errorService = errorService;
            _verticalsHelpers = verticalsHelpers;
            _preferencesService = preferencesService;
            _securityService = securityService;
            _navigationService = navigationService;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The primary label defaults to an empty string, while the secondary and tertiary labels
        /// default to null. A caller that passes only the primary label therefore sends null for
        /// the other two. The DialogModalCTACount value is passed alongside, and the labels are not
        /// checked against it here.
        /// </summary>
        private async Task<string> DisplayActionSheetModal(string tittle,
                                                          string message,
                                                          Enumerations.DialogModalCTACount dialogModalCTACount,
                                                          string primaryButton = "",
                                                          string secondaryButton = null,
                                                          string tertiaryButton = null)
        {
            return await _dialogService.ShowActionSheetAsync(
                title: tittle,
                message: message,
                actionsEnum: dialogModalCTACount,
                primaryAction: primaryButton,
                secondaryAction: secondaryButton,
                tertiaryAction: tertiaryButton);
        }
        #endregion
    }
}
