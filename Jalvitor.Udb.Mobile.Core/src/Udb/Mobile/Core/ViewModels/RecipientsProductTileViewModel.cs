/*
 * Defines a sealed product-tile view model for payee recipients, built on BaseProductTileViewModel
 * and exposing a LayoutManager property as part of ILayoutManagerSupport. Its constructor takes
 * layout, command, resource, navigation, account-API, recipient-API, local-storage-key,
 * preferences and cache services, and its methods work with a list of Payee records or a single
 * RecipientState value.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.Accounts;
using Jalvitor.Udb.Models.Payees;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Sealed, so no other view model can derive from this tile.
    /// </summary>
    public sealed class RecipientsProductTileViewModel : BaseProductTileViewModel, ILayoutManagerSupport
    {
        /// <summary>
        /// Automation identifiers for the tile's group, header and body; being readonly, they can
        /// be assigned only in their declarations or in the constructor.
        /// </summary>
        private readonly string groupAutomationID;
        private readonly string headerAutomationID;
        private readonly string bodyAutomationID;
        private int recipientId;
        private bool hasAccounts;

        /// <summary>
        /// Injected services; being readonly, these references cannot be replaced after
        /// construction.
        /// </summary>
        private readonly ILayoutManager _layoutManager;
        private readonly ICommandManager _commandManager;
        private readonly IResourceManager _resourceManager;
        private readonly INavigationService _navigationService;
        private readonly IAccountApiHandler _accountApiHandler;
        private readonly IRecipientsApiHandler _recipientsApiHandler;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly IPreferencesService _preferencesService;
        private readonly ILocalCacheHelper _localCacheHelper;

        /// <summary>
        /// A get-only auto-property, so only the constructor can assign it.
        /// </summary>
        public ILayoutManager LayoutManager { get; }

        public RecipientsProductTileViewModel(
            ILayoutManager layoutManager,
            ICommandManager commandManager,
            IResourceManager resourceManager,
            INavigationService navigationService,
            IAccountApiHandler accountApiHandler,
            IRecipientsApiHandler recipientsApiHandler,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IPreferencesService preferencesService,
            ILocalCacheHelper localCacheHelper)
        {

        }

        public void ShowRecipients(List<Payee> recipients)
        {

        }

        private void CreateRecipientState(RecipientState recipientState)
        {

        }

        private void LoadRecipients(List<Payee> recipients)
        {

        }
    }


}
