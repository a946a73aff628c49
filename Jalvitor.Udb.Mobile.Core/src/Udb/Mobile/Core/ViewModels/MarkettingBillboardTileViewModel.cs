/*
 * Holds the display state of one marketing billboard tile and maps a billboard component response
 * onto it. UpdateData first clears the background, image and texts. It then picks a layout by
 * matching TileCacheKey against the names of five component keys. The two plain billboards get a
 * gray background with headlines 1 and 3, while the three large ones get a white or full-bleed
 * background, headlines 2 and 3, and a call-to-action text. Init runs UpdateData with no response,
 * so a freshly initialised tile ends up hidden. The constructor stores the injected services and
 * builds a click command that opens a string URL through the browser helper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;
using IComponentsConstants = Jalvitor.Udb.Mobile.Core.Utilities.Constants.Interfaces.IComponentsConstants;
using ILocalStorageKeys = Jalvitor.Udb.Mobile.Core.Utilities.Constants.Keys.ILocalStorageKeys;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class MarkettingBillboardTileViewModel : BaseTileViewModel<object>, ILayoutManagerSupport
    {
        private string _imageUrl;
        private object _titleModel;
        private object _subTitleModel;
        /// <summary>
        /// Background style of the tile. UpdateData sets it to None first, then to GrayBackground,
        /// WhiteBackground or FullBleed depending on which component key matched.
        /// </summary>
        private LargeMarketingBillboardBGType _largeMarketingBillboardBGType;

        #region BILLBOARD TILE NODES
        private readonly ICacheService _cacheService;
        private readonly IErrorService _errorService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private object _ctaModel;

        private ICommand _navigateCommand;

        private string _navigationPath;

        private readonly ILayoutManager _layoutManager;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        #endregion

        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        private IResourceManager _resourceManager;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;

        /// <summary>
        /// Each bindable property is set through RaiseAndSetIfChanged so bound views pick up new
        /// values. UpdateData resets ImageUrl to an empty string before every mapping.
        /// </summary>
        public string ImageUrl
        {
            get => _imageUrl;
            set
            {
                this.RaiseAndSetIfChanged(ref _imageUrl, value);
            }
        }
        /// <summary>
        /// Typed as object. It holds headline 1 for plain billboards, and headline 2 (or null when
        /// that is empty) for large billboards.
        /// </summary>
        public object TitleModel
        {
            get => _titleModel;
            set
            {
                this.RaiseAndSetIfChanged(ref _titleModel, value);
            }
        }
        /// <summary>
        /// Holds headline 3. For large billboards it is null whenever headline 2 is empty, even if
        /// headline 3 has text.
        /// </summary>
        public object SubTitleModel
        {
            get => _subTitleModel;
            set
            {
                this.RaiseAndSetIfChanged(ref _subTitleModel, value);
            }
        }
        /// <summary>
        /// Only the large billboards assign it. It becomes "Learn More" when both headline 2 and
        /// the vanity URL are non-empty, and null otherwise.
        /// </summary>
        public object CTAModel
        {
            get => _ctaModel;
            set
            {
                this.RaiseAndSetIfChanged(ref _ctaModel, value);
            }
        }
        public LargeMarketingBillboardBGType LargeMarketingBillboardBGType
        {
            get => _largeMarketingBillboardBGType;
            set
            {
                this.RaiseAndSetIfChanged(ref _largeMarketingBillboardBGType, value);
            }
        }
        /// <summary>
        /// The billboard's vanity URL, with an empty string stored as null. UpdateData does not
        /// clear it before mapping, so a null response leaves the previous value in place.
        /// </summary>
        public string NavigationPath
        {
            get => _navigationPath;
            set
            {
                this.RaiseAndSetIfChanged(ref _navigationPath, value);
            }
        }
        public ILayoutManager LayoutManager => _layoutManager;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarkettingBillboardTileViewModel(ILayoutManager layoutManager,
                                                IInteractionStudioApiHandler interactionStudioApiHandler,
                                                ICacheService cacheService,
                                                ILocalStorageKeyHandler localStorageKeyHandler,
                                                IErrorService errorService,
                                                IBrowserURLHelper browserURLHelper,
                                                IResourceManager resourceManager,
                                                IVerticalsHelpers verticalsHelpers,
                                                IProfileServiceApiHandler profileServiceApiHandler,
                                                IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            _layoutManager = layoutManager;
            _cacheService = cacheService;
            _errorService = errorService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _resourceManager = resourceManager;
            // The command parameter arrives as object, and only a string value opens the browser.
            // Any other type does nothing. Each click is wrapped in a timed action whose name ends
            // with TileCacheKey.
            _navigateCommand = new Xamarin.Forms.Command(
                async (urlGeneric) =>
                {
                    // Each click is timed as a Prisatix action named with the tile key, so the
                    // same button on different billboard slots is reported separately.
                    using (Prisatix.Xamarin.Agent.Action.Start("Marketting Billboard Button Clicked " + TileCacheKey))
                    {
                        try
                        {
                            // The pattern match also filters out null, so a click with no
                            // parameter never reaches the browser helper.
                            if (urlGeneric is string urlString)
                            {
                                await browserURLHelper.GoToBrowserVCAsync(url: urlString);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure opening the browser goes to the error service with a
                            // passive message, so the exception never leaves the command.
                            _errorService.HandleError(exception: ex, passiveErrorMessage: "Error clicking on marketing billboard");
                        }
                    }
                });
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _browserURLHelper = browserURLHelper;
            _profileServiceApiHandler = profileServiceApiHandler;
            _verticalsHelpers = verticalsHelpers;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public sealed override void Init()
        {
            // With a null response the reset below runs, no case body assigns anything, and
            // Visible becomes false.
            UpdateData(null);
        }

        /// <summary>
        /// Updates the according model with the data associated
        /// </summary>
        /// <param name="billboard">Response from DTM-Component-API</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateData(BillBoardComponentOutput billboard)
        {
            try
            {
                // These four are reset before the switch, so an unmatched key or a null response
                // leaves a blank tile. CTAModel and NavigationPath are not in this reset.
                LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.None;
                ImageUrl = string.Empty;
                TitleModel = default;
                SubTitleModel = default;
                // The case labels come from nameof, so they are the constant member names as text.
                // For example, TileCacheKey must equal "MARKETING_BILLBOARD_TOP" exactly to match
                // the first case.
                switch (TileCacheKey)
                {
                    // Plain billboard layout: gray background, headline 1 as title and headline 3
                    // as subtitle. The BOTTOM case below repeats the same mapping.
                    case nameof(IComponentsConstants.ComponentKeys.MARKETING_BILLBOARD_TOP):
                        if (null != billboard)
                        {
                            LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.GrayBackground;
                            ImageUrl = billboard.imgUrl;
                            TitleModel = billboard.textHeadline1;
                            SubTitleModel = billboard.textHeadline3;
                            NavigationPath = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : billboard?.vanityUrl;
                        }
                        break;
                    case nameof(IComponentsConstants.ComponentKeys.MARKETING_BILLBOARD_BOTTOM):
                        if (null != billboard)
                        {
                            LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.GrayBackground;
                            ImageUrl = billboard.imgUrl;
                            TitleModel = billboard.textHeadline1;
                            SubTitleModel = billboard.textHeadline3;
                            NavigationPath = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : billboard?.vanityUrl;
                        }
                        break;
                    // Large layout: the title requires headline 2. With headline 2 "" and headline
                    // 3 "Save", both the title and the subtitle become null.
                    case nameof(IComponentsConstants.ComponentKeys.LARGE_MARKETING_BILLBOARD_TOP):
                        if (null != billboard)
                        {
                            LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.WhiteBackground;
                            ImageUrl = billboard.imgUrl;
                            TitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline2;
                            SubTitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline3;
                            NavigationPath = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : billboard?.vanityUrl;
                            // A call-to-action text appears only with headline 2 present. Without
                            // it, CTAModel is null whatever the vanity URL holds.
                            if (string.IsNullOrEmpty(billboard.textHeadline2))
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : null;
                            else
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : "Learn More";
                        }
                        break;
                    // The middle slot differs from the large top and bottom slots only in using a
                    // full-bleed background.
                    case nameof(IComponentsConstants.ComponentKeys.LARGE_MARKETING_BILLBOARD_MIDDLE):
                        if (null != billboard)
                        {
                            LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.FullBleed;
                            ImageUrl = billboard.imgUrl;
                            TitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline2;
                            SubTitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline3;
                            NavigationPath = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : billboard?.vanityUrl;
                            if (string.IsNullOrEmpty(billboard.textHeadline2))
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : null;
                            else
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : "Learn More";
                        }
                        break;
                    case nameof(IComponentsConstants.ComponentKeys.LARGE_MARKETING_BILLBOARD_BOTTOM):
                        if (null != billboard)
                        {
                            LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.WhiteBackground;
                            ImageUrl = billboard.imgUrl;
                            TitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline2;
                            SubTitleModel = string.IsNullOrEmpty(billboard.textHeadline2) ? null : billboard.textHeadline3;
                            NavigationPath = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : billboard?.vanityUrl;
                            if (string.IsNullOrEmpty(billboard.textHeadline2))
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : null;
                            else
                                CTAModel = string.IsNullOrEmpty(billboard?.vanityUrl) ? null : "Learn More";
                        }
                        break;
                    // Any other key keeps the reset values, and visibility is still decided below
                    // from the response content.
                    default:
                        break;
                }
                // The tile shows only when a response exists and at least one of the image URL or
                // the three headlines is non-empty. A response carrying only a vanity URL stays
                // hidden.
                Visible = null != billboard &&
                         (!string.IsNullOrEmpty(billboard.imgUrl) ||
                         !string.IsNullOrEmpty(billboard.textHeadline1) ||
                         !string.IsNullOrEmpty(billboard.textHeadline2) ||
                         !string.IsNullOrEmpty(billboard.textHeadline3));
            }
            catch (Exception ex)
            {
                // Properties assigned before the exception keep their new values; the error
                // service gets the exception without a custom message.
                _errorService.HandleError(ex);
            }
        }
    }
}
