/*
 * Builds the offers tile shown to the user. Init reads the last cached login and asks the
 * interaction studio handler for offer components, with or without customer details. It then hands
 * them to UpdateData, which turns each "Decision offers" component into one or more OfferTileModel
 * entries, keeps bank or non-bank offers according to _showBank, sorts them and publishes the
 * result through the bindable OfferTiles property. Tap handlers resolve an offer's link and send
 * it to the deep linker or to a browser. The stat methods report displayed and clicked experience
 * ids together with the central customer id.
 */
using Jalvitor.Extensions;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    using Constants = BaseViewModel.Constants;

    public sealed class OffersTileViewModel : BaseTileViewModel<object>
    {
        #region Private Fields

        private readonly ICacheService _cacheService;
        private readonly IErrorService _errorService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IImageSourceHelper _imageSourceHelper;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IJalvitorDeepLinkerHelper _jalvitorDeepLinkerHelper;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IDialogService _dialogService;
        private readonly IMainThreadService _mainThreadService;
        private readonly IDisclaimerHelper _disclaimerHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly ILoadingService _loadingService;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;
        /// <summary>
        /// Always replaced with a new list rather than changed in place, so every assignment
        /// through OfferTiles raises a change notification for the binding.
        /// </summary>
        private List<OfferTileModel> _offerTiles;
        private int _openNewPageTapCounter;
        /// <summary>
        /// Decides whether UpdateData and SortBankingTiles keep offers with IsBank true or false;
        /// as a bool field it starts false, so non-bank offers are kept until it is set.
        /// </summary>
        private bool _showBank;

        #endregion

        #region

        /// <summary>
        /// The setter raises OnPropertyChanged on every assignment, including the three
        /// back-to-back assignments in UpdateData, so the view can redraw more than once per
        /// update.
        /// </summary>
        public List<OfferTileModel> OfferTiles
        {
            get => _offerTiles;
            set
            {
                _offerTiles = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Raises OnPropertyChanged on every set so bound views see each new count.
        /// </summary>
        public int OpenNewPageTapCounter
        {
            get => _openNewPageTapCounter;
            set
            {
                _openNewPageTapCounter = value;
                OnPropertyChanged();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Tile View Constructor
        /// </summary>
        public OffersTileViewModel(
            IInteractionStudioApiHandler interactionStudioApiHandler,
            ICacheService cacheService,
            IErrorService errorService,
            IVerticalsHelpers verticalsHelpers,
            IProfileServiceApiHandler profileServiceApiHandler,
            IImageSourceHelper imageSourceHelper,
            IBrowserURLHelper browserURLHelper,
            IJalvitorDeepLinkerHelper jalvitorDeepLinkerHelper,
            IDialogService dialogService,
            IMainThreadService mainThreadService,
            IDisclaimerHelper disclaimerHelper,
            ILayoutManager layoutManager,
            ILoadingService loadingService,
            ILocalCacheHelper localCacheHelper,
            IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            // Dependencies are stored without null checks, so a missing one fails only when the
            // member that uses it runs.
            _cacheService = cacheService;
            _errorService = errorService;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _imageSourceHelper = imageSourceHelper;
            _browserURLHelper = browserURLHelper;
            _jalvitorDeepLinkerHelper = jalvitorDeepLinkerHelper;
            _profileServiceApiHandler = profileServiceApiHandler;
            _verticalsHelpers = verticalsHelpers;
            _dialogService = dialogService;
            _mainThreadService = mainThreadService;
            _disclaimerHelper = disclaimerHelper;
            _layoutManager = layoutManager;
            _loadingService = loadingService;
            _localCacheHelper = localCacheHelper;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Begin business logic to gather data for the tile view
        /// </summary>
        public sealed override async void Init()
        {
            // Init is async void, so any exception must be caught here; the finally hides the
            // loading indicator whether the fetch succeeds or fails.
            try
            {
                var user = await _localCacheHelper.GetLastLogin();
                // With no cached login the parameterless overload is used; otherwise it sends the
                // enterprise customer id, an empty component list, the DdaRecordKey of every
                // associated account and the authentication flag. PersonalInformation and
                // AccountsAssociation are read without null checks, so a null there lands in the
                // catch block.
                var billboards = user is null
                    ? await _interactionStudioApiHandler.GetOffersInteractionStudio().ConfigureAwait(false)
                    : await _interactionStudioApiHandler
                        .GetOffersInteractionStudio(
                            user.PersonalInformation.EnterpriseCentralCustomerId,
                            new List<BaseComponentOutput>(),
                            user.AccountsAssociation.Select(item => item.DdaRecordKey).ToList(),
                            user.IsAuthenticated)
                        .ConfigureAwait(false);

                // UpdateData is async void and not awaited; it handles its own errors, so nothing
                // it throws reaches this try block.
                UpdateData(billboards);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                _errorService.ShowGenericDialog(e, true);
            }
            finally
            {
                _loadingService.HideLoading();
            }
        }

        /// <summary>
        /// Event to Capture which offer taps in a tile are triggered
        /// </summary>
        /// <param name="experienceId">Id of the tapped offer experience</param>
        public async void IsClickedStat(string experienceId)
        {
            try
            {
                // Errors are only written to debug output, so a failed stat never interrupts the
                // user with a dialog.
                var userId = await _layoutManager.GetCentralCustomerId().ConfigureAwait(false);
                await _interactionStudioApiHandler.RecordClickStat(experienceId, userId).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }

        /// <summary>
        /// Event to capture which offers get displayed on a tile
        /// </summary>
        /// <param name="experienceId">Id of the displayed offer experience</param>
        public async void IsDisplayedStat(string experienceId)
        {
            try
            {
                // Same flow as IsClickedStat, but it records a display rather than a click.
                var userId = await _layoutManager.GetCentralCustomerId().ConfigureAwait(false);
                await _interactionStudioApiHandler.RecordDisplayedStat(experienceId, userId).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
            }
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// Update data into bindable collection in the view
        /// </summary>
        /// <param name="billboards">Components returned by the offers service</param>
        private async void UpdateData(List<BaseComponentOutput> billboards)
        {
            try
            {
                // Keeps only components whose Type is exactly "Decision offers", using a
                // case-sensitive ordinal Equals, in ascending Order. A null billboards list throws
                // here and ends up in the catch block.
                var decisionOffers = billboards
                    .Where(item => item.Type != null && item.Type.Equals("Decision offers"))
                    .OrderBy(item => item.Order)
                    .ToList();

                var offersList = new List<OfferTileModel>();

                foreach (var offer in decisionOffers)
                {
                    var contentArea = offer.DecisionOffersFields;
                    // A missing image path falls back to "blank.png", which is still prefixed with
                    // the base images URL.
                    var contentImage = contentArea?.Image?.FilePath ?? "blank.png";
                    var imageUri = Constants.BaseImagesFilesUrl + contentImage;

                    // A component without ComponentCommunications becomes a default OfferTileModel
                    // and is still added. Otherwise TreatmentId and TreatmentMixTag come only from
                    // the first vertical. The ?. in the CTA chains guards only contentArea;
                    // Experience, Cta and CtaFields are dereferenced directly, so a null among
                    // them throws into the catch block.
                    var output = offer.ComponentCommunications is null
                        ? new OfferTileModel()
                        : new OfferTileModel
                        {
                            DecisionOffers = contentArea ?? new DecisionOffersFieldsOutput(),
                            CommunitationId = offer.ComponentCommunications.ComunicationsId ?? string.Empty,
                            CommunitationName = offer.ComponentCommunications.Name ?? string.Empty,
                            TreatmentId =
                            offer.ComponentCommunications.Verticals?.Count > 0
                                ? offer.ComponentCommunications.Verticals[0]?.ExperienceResponseIdField ?? string.Empty
                                : string.Empty,
                            TreatmentMixTag =
                                offer.ComponentCommunications.Verticals?.Count > 0
                                ? offer.ComponentCommunications.Verticals[0]?.TreatmentMixTag ?? string.Empty
                                : string.Empty,
                            MainText = contentArea?.MainText ?? string.Empty,
                            ButtonText = contentArea?.Experience.Cta.CtaFields.DisplayText ?? "Learn More",
                            ImageSource = imageUri ?? string.Empty,
                            LearnMore = new OfferLearnMoreButton(contentArea ?? new DecisionOffersFieldsOutput(), contentArea?.Experience.Cta.CtaFields.DisplayText, contentArea?.Experience.Cta.CtaFields.ActionLink, _verticalsHelpers),
                            Disclaimer = contentArea?.Disclosures?.DependentBody ?? string.Empty,
                            PersonalizedText = contentArea?.HeaderLine ?? string.Empty,
                            IsVisible = true
                        };
                    offersList.Add(output);
                    // Each offer highlight adds a further tile after the main one. It shares the
                    // main tile's communication ids, image, disclaimer and header, but uses the
                    // highlight's title, content and CTA; one offer with two highlights yields
                    // three tiles.
                    if (contentArea?.OfferHighlights == null) continue;
                    foreach (var item in contentArea.OfferHighlights)
                    {
                        // Here contentArea is known to be non-null because of the check above, so
                        // its members are read without ?.
                        var highlight = offer.ComponentCommunications is null
                            ? new OfferTileModel()
                            : new OfferTileModel
                            {
                                DecisionOffers = offer.DecisionOffersFields,
                                CommunitationId = offer.ComponentCommunications.ComunicationsId ?? string.Empty,
                                CommunitationName = offer.ComponentCommunications.Name ?? string.Empty,
                                TreatmentId = offer.ComponentCommunications.Verticals?.Count > 0 ? offer.ComponentCommunications.Verticals[0]?.ExperienceResponseIdField ?? string.Empty : string.Empty,
                                TreatmentMixTag = offer.ComponentCommunications.Verticals?.Count > 0 ? offer.ComponentCommunications.Verticals[0]?.TreatmentMixTag ?? string.Empty : string.Empty,
                                MainText = item.Title ?? string.Empty,
                                Content = item.Content ?? string.Empty,
                                ButtonText = item.Cta?.CtaFields.DisplayText ?? "Learn More",
                                Disclaimer = contentArea.Disclosures?.DependentBody ?? string.Empty,
                                ImageSource = imageUri ?? string.Empty,
                                PersonalizedText = contentArea.HeaderLine ?? string.Empty,
                                LearnMore = new OfferLearnMoreButton(contentArea, item.Cta?.CtaFields.DisplayText, item.Cta?.CtaFields.ActionLink, _verticalsHelpers),
                                IsVisible = true
                            };
                        offersList.Add(highlight);
                    }
                }

                // LINQ ordering is stable, so each later sort keeps the earlier order among ties.
                // The list is first sorted by MainText descending, then filtered on IsBank, then
                // sorted by text length descending, then moved so that tiles whose
                // LearnMore.IsNullOrEmpty() is false come first. For example, "Earn more" (9
                // characters) comes before "Save" (4), and two 4-character texts keep their
                // descending alphabetical order.
                var longOffers = offersList.OrderByDescending(item => item.MainText).ToList();
                OfferTiles = _showBank
                    ? longOffers.Where(item => item.DecisionOffers.IsBank).ToList()
                    : longOffers.Where(item => !item.DecisionOffers.IsBank).ToList();
                OfferTiles = OfferTiles.OrderByDescending(item => item.MainText.Length).ToList();
                OfferTiles = OfferTiles.OrderBy(item => item.LearnMore.IsNullOrEmpty()).ToList();

            }
            catch (Exception e)
            {
                // Hides the loading indicator itself because this method runs outside Init's
                // try/finally flow; Init's finally hides it as well.
                _errorService.ShowGenericDialog(e);
                _loadingService.HideLoading();
            }
        }

        /// <summary>
        /// Event to open a url in the DeviceBrowser
        /// </summary>
        /// <param name="arg">Offer interaction holding the link to open</param>
        public async void OpenUrlInWebBrowser(OfferInteraction arg)
        {
            // A link equal to iAgreeLink, compared case-insensitively, is replaced with the
            // cobranding URL from the profile service. If that lookup fails, the dialog is posted
            // to the main thread, because ConfigureAwait(false) may resume on a background thread,
            // and nothing is opened.
            var urlToOpen = arg.OfferActionLink;
            if (Constants.iAgreeLink.Equals(arg.OfferActionLink, System.StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    urlToOpen = await _profileServiceApiHandler.RetrieveCobrandingUrl().ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e);
                    MainThread.BeginInvokeOnMainThread(() => _errorService.ShowGenericDialog(e));
                    return;
                }
            }

            // Tests the original OfferActionLink, not a replaced cobranding URL, with a
            // case-sensitive Contains before the link is routed.
            if (arg.OfferActionLink.Contains("LoanProcessing/Apply?"))
            {
                _jalvitorInteractionHelper.SaveLoanStudioFlag();
            }

            // Links the deep linker treats as internal are handled in the app and never reach the
            // browser.
            if (_jalvitorDeepLinkerHelper.IsInternalLink(urlToOpen))
            {
                await _jalvitorDeepLinkerHelper.DoAction(urlToOpen).ConfigureAwait(false);
                return;
            }

            // External links open through the browser helper with the Manage header, the default
            // disclosure name and link, and the interaction's navigation description.
            _browserURLHelper.OpenUrlInWebBrowser(urlToOpen, WebviewHeaderType.Manage, Constants.DefaultDisclosureName, Constants.DefaultDisclosureLink, arg.NavigationDescription);
        }

        /// <summary>
        /// Event to open a url if the url type is new page
        /// </summary>
        /// <param name="arg">Offer interaction holding the link to open</param>
        public async void OpenNewPage(OfferInteraction arg)
        {
            // Resolves the link in the same way as OpenUrlInWebBrowser, including the cobranding
            // lookup, the loan flag and deep-link handling; only the final external step differs.
            var urlToOpen = arg.OfferActionLink;
            if (Constants.iAgreeLink.Equals(arg.OfferActionLink, System.StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    urlToOpen = await _profileServiceApiHandler.RetrieveCobrandingUrl().ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Debug.WriteLine(e);
                    MainThread.BeginInvokeOnMainThread(() => _errorService.ShowGenericDialog(e));
                    return;
                }
            }

            if (arg.OfferActionLink.Contains("LoanProcessing/Apply?"))
            {
                _jalvitorInteractionHelper.SaveLoanStudioFlag();
            }

            if (_jalvitorDeepLinkerHelper.IsInternalLink(urlToOpen))
            {
                await _jalvitorDeepLinkerHelper.DoAction(urlToOpen).ConfigureAwait(false);
                return;
            }

            // External links open with Xamarin.Essentials Browser.OpenAsync and its default
            // options, not through the in-app browser helper.
            await Browser.OpenAsync(urlToOpen).ConfigureAwait(false);
        }

        /// <summary>
        /// Event to sort the view and update the data source
        /// </summary>
        private async void SortBankingTiles()
        {
            // Filters the current OfferTiles rather than rebuilding it, so repeated calls can only
            // narrow the list; a null OfferTiles throws, and as async void the exception is not
            // caught here.
            OfferTiles = _showBank
                   ? OfferTiles.Where(item => item.DecisionOffers.IsBank).ToList()
                   : OfferTiles.Where(item => !item.DecisionOffers.IsBank).ToList();

            var ctx = await _localCacheHelper.GetLastLogin();
            // Only an authenticated cached login gets the filtered tiles cached.
            if (ctx != null
                && ctx.IsAuthenticated)
            {
                // The cache key is the user's UserId with the DecisionOfferCache constant
                // appended, so each user has a separate entry.
                await _cacheService.SetSingleItemAsync(ctx.UserId + Constants.DecisionOfferCache, OfferTiles);
            }
        }

        #endregion
    }
}
