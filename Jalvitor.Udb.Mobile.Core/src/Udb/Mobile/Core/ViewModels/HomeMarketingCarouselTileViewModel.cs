/*
 * Holds the state of the marketing carousel tile on the home screen. The constructor stores the
 * injected services and helpers in fields, takes the inherited Logger into its own field, and then
 * calls Init, which resets the busy flag. UpdateData sets the tile title from a carousel component
 * output. The layout manager is exposed through the public LayoutManager property.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Models.Profile;
using static Jalvitor.Udb.Mobile.Core.Constants.AppConstants;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    /// <summary>
    /// Marketing carousel tile on the home screen.
    /// </summary>
    public sealed class HomeMarketingCarouselTileViewModel : BaseMarketingCarouselTileViewModel, ILayoutManagerSupport
    {
        private readonly ILayoutManager _layoutManager;
        private readonly INavigationService _navigationService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly ICacheService _cacheService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private IAlertService _alertService;

        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        private readonly ExceptionLog _logger;

        public ILayoutManager LayoutManager { get; }

        /// <summary>
        /// Each argument is stored as it is, with no null check, so a null service fails only when
        /// something later uses it.
        /// </summary>
        public HomeMarketingCarouselTileViewModel(ILayoutManager layoutManager,
                                                  INavigationService navigationService,
                                                  IInteractionStudioApiHandler interactionStudioApiHandler,
                                                  IDialogService dialogService,
                                                  IErrorService errorService,
                                                  ICacheService cacheService,
                                                  ILocalStorageKeyHandler localStorageKeyHandler,
                                                  IAlertService alertService,
                                                  IVerticalsHelpers verticalsHelpers,
                                                  IProfileServiceApiHandler profileServiceApiHandler,
                                                  IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            // The same layout manager is stored both in the public property and in the private
            // field.
            LayoutManager = layoutManager;
            _layoutManager = layoutManager;
            _navigationService = navigationService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _dialogService = dialogService;
            _errorService = errorService;
            _cacheService = cacheService;
            _alertService = alertService;
            _profileServiceApiHandler = profileServiceApiHandler;
            _localStorageKeyHandler = localStorageKeyHandler;
            // Logger is read from the base class once, here, so _logger keeps the object returned
            // at construction even if that member later returns another one.
            _logger = Logger;
            _verticalsHelpers = verticalsHelpers;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;

            // Init is a sealed override, so this call runs the override below and not the base
            // version.
            Init();
        }

        /// <summary>
        /// Init only clears IsBusy here, and it is called at the end of the constructor once all
        /// dependencies are assigned.
        /// </summary>
        public sealed override void Init()
        {
            // The base class's own Init is not called from this override, so any setup it does is
            // skipped for this tile.
            IsBusy = false;
        }

        /// <summary>
        /// carousel must not be null, or reading BlockTitle throws a NullReferenceException.
        /// </summary>
        private void UpdateData(BaseComponentOutput carousel)
        {
            // Only the block title is copied from the carousel output.
            Title = carousel.BlockTitle;
        }
    }
}
