/*
 * Maps a billboard component's output into bindable image, background-type, title, subtitle and
 * call-to-action values, and reports click and display statistics for the tile. UpdateData picks
 * the background image from the payload's ImageSource, then its BgImageUrl, then a fixed fallback
 * URL. For the last two, ImageSource is assigned only when an asynchronous conversion completes.
 * Both stat methods build an identifier from the cached home id and the tile id and send it
 * through the interaction API handler on a thread-pool task. The display stat is additionally
 * gated by a per-tile flag in the cache service, and a single-permit semaphore serializes the
 * check.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using System.Net;
using Jalvitor.Extensions;
using Jalvitor.Elrilia.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class BillboardTileViewModel : BaseTileViewModel<SiteCoreBaseComponentOutputDataModel>, ILayoutManagerSupport
    {
        /// <summary>
        /// Working copy of the background URL that UpdateData rewrites step by step; as a field
        /// rather than a local, its last value stays on the instance after the call, or null when
        /// the fallback image is chosen.
        /// </summary>
        private string _imageUrl;

        private object _titleModel;
        private object _subTitleModel;
        private string _experienceId;
        private ImageSource _imageSource;
        /// <summary>
        /// UpdateData writes this field directly to reset it to Image, which bypasses
        /// UpdatePropertyValue; only the Video case goes through the property setter.
        /// </summary>
        private LargeMarketingBillboardBGType _largeMarketingBillboardBGType;

        private readonly ICacheService _cacheService;
        /// <summary>
        /// Single-permit semaphore that turns the read-then-clear of the display-stat flag in
        /// IsDisplayedStat into one step per instance.
        /// </summary>
        private readonly SemaphoreSlim _sendStatsLock = new SemaphoreSlim(1, 1);

        private readonly IErrorService _errorService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;

        private object _ctaModel;
        private readonly ILayoutManager _layoutManager;

        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IDialogService _dialogService;
        private readonly IBrowserURLHelper _browserURLHelper;
        private readonly IJalvitorDeepLinkerHelper _jalvitorDeepLinkerHelper;
        private readonly IImageSourceHelper _imageSourceHelper;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        internal readonly ILoadingService _loadingService;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        /// <summary>
        /// Only stores the injected services; no data is fetched and no property is set here.
        /// </summary>
        public BillboardTileViewModel(ILayoutManager layoutManager,
                                      IInteractionStudioApiHandler interactionStudioApiHandler,
                                      ICacheService cacheService,
                                      ILocalStorageKeyHandler localStorageKeyHandler,
                                      IErrorService errorService,
                                      IDialogService dialogService,
                                      IBrowserURLHelper browserURLHelper,
                                      IJalvitorDeepLinkerHelper jalvitorDeepLinkerHelper,
                                      ILocalCacheHelper localCacheHelper,
                                      IVerticalsHelpers verticalsHelpers,
                                      IProfileServiceApiHandler profileServiceApiHandler,
                                      IImageSourceHelper imageSourceHelper,
                                      ILoadingService loadingService,
                                      IJalvitorInteractionHelper jalvitorInteractionHelper)
        {
            _layoutManager = layoutManager;
            _interactionStudioApiHandler = interactionStudioApiHandler;
            _cacheService = cacheService;
            _localStorageKeyHandler = localStorageKeyHandler;
            _errorService = errorService;
            _dialogService = dialogService;
            _browserURLHelper = browserURLHelper;
            _jalvitorDeepLinkerHelper = jalvitorDeepLinkerHelper;
            _localCacheHelper = localCacheHelper;
            _verticalsHelpers = verticalsHelpers;
            _profileServiceApiHandler = profileServiceApiHandler;
            _imageSourceHelper = imageSourceHelper;
            _loadingService = loadingService;
            _jalvitorInteractionHelper = jalvitorInteractionHelper;
        }

        public string ExperienceId
        {
            get => _experienceId;
            set => UpdatePropertyValue(ref _experienceId, value);
        }

        public ImageSource ImageSource
        {
            get => _imageSource;
            set => UpdatePropertyValue(ref _imageSource, value);
        }

        public object TitleModel
        {
            get => _titleModel;
            set => UpdatePropertyValue(ref _titleModel, value);
        }

        public object SubTitleModel
        {
            get => _subTitleModel;
            set => UpdatePropertyValue(ref _subTitleModel, value);
        }
        public object CTAModel
        {
            get => _ctaModel;
            set => UpdatePropertyValue(ref _ctaModel, value);
        }

        public LargeMarketingBillboardBGType LargeMarketingBillboardBGType
        {
            get => _largeMarketingBillboardBGType;
            set => UpdatePropertyValue(ref _largeMarketingBillboardBGType, value);
        }

        /// <summary>
        /// Overrides the base Init with no work; state comes from UpdateData and the property
        /// setters.
        /// </summary>
        public override void Init()
        {
        }

        public ILayoutManager LayoutManager => _layoutManager;

        /// <summary>
        /// Declared async void, so callers cannot await it and its exceptions are not returned to
        /// them; does nothing unless both Tile and its Component are set.
        /// </summary>
        public async void IsClickedStat()
        {
            if (Tile != null && Tile.Component != null)
            {
                // The cached home id is the prefix of the stat identifier; with home id "H1" and
                // Tile.Id 7, the identifier sent is "H1|7".
                var rcId = await _cacheService.Get(CacheKey.SitecoreHomeId);
                var compName = Tile.Component.Name;
                // The third argument is the value of the tile property named TemplateType, falling
                // back to the component name when that property is absent or its value is null;
                // the send runs on a thread-pool task and is awaited.
                await Task.Run(() =>
                                   _interactionStudioApiHandler.SendClickstat(
                                                                             compName,
                                                                             Tile.TemplateName,
                                                                             Tile.Properties.FirstOrDefault(element => element.Name == "TemplateType")?.Value ?? compName,
                                                                             rcId + "|" + Tile.Id)
                              );
            }
        }

        /// <summary>
        /// Sends the display stat only when the cache holds exactly "true" under
        /// "&lt;homeId&gt;|&lt;tileId&gt;_sendStats"; the flag is set to "false" before sending, so
        /// repeated displays send once until the flag is stored as "true" again.
        /// </summary>
        public async void IsDisplayedStat()
        {
            if (Tile != null && Tile.Component != null)
            {
                var rcId = await _cacheService.Get(CacheKey.SitecoreHomeId);
                var compName = Tile.Component.Name;
                // rcId is reused: from here it holds the combined identifier, which serves as both
                // the cache-key prefix and the stat id.
                rcId = rcId + "|" + Tile.Id;
                // Without the lock, two overlapping calls could both read "true" and send twice;
                // the release sits in finally so a failing cache or send call does not leave the
                // semaphore held.
                await _sendStatsLock.WaitAsync();
                try
                {
                    var sendStat = await _cacheService.Get(rcId + "_sendStats");
                    // Ordinal comparison: a missing entry or any other value, such as "True",
                    // sends nothing.
                    if (sendStat == "true")
                    {
                        await _cacheService.SetObject(rcId + "_sendStats", "false");
                        await Task.Run(() => _interactionStudioApiHandler.SendDisplayStat(compName, "Dashboard", Tile.TemplateName, rcId));
                    }
                }
                finally
                {
                    _sendStatsLock.Release();
                }
            }
        }

        /// <summary>
        /// Maps a billboard payload onto the bindable properties; a null payload leaves everything
        /// unchanged. The image source is chosen in order: ImageSource, then a non-blank
        /// BgImageUrl, then a fixed fallback URL.
        /// </summary>
        private void UpdateData(BillBoardComponentOutput billboard)
        {
            if (billboard != null)
            {
                ExperienceId = billboard.ExperienceId ?? string.Empty;
                // The background kind is reset to Image before a source is chosen, so only the
                // BgImageUrl branch can switch it to Video.
                _largeMarketingBillboardBGType = LargeMarketingBillboardBGType.Image;

                if (billboard.ImageSource != null)
                {
                    // Case-insensitive check: any value containing "https" is used as a full URL,
                    // and anything else is treated as a relative path under
                    // Constants.ContentfullBaseUrl.
                    if (billboard.ImageSource.ToLowerInvariant().Contains("https"))
                    {
                        var imageUrl = billboard.ImageSource;

                        if (imageUrl != null)
                        {
                            if (!imageUrl.Contains(".jpg") && !imageUrl.Contains(".svg") && !imageUrl.Contains(".png") && !imageUrl.Contains(".jpeg"))
                            {
                                imageUrl = imageUrl + ".aspx";
                            }
                        }

                        // new Uri throws UriFormatException if the string is not a valid absolute
                        // URI, and that exception leaves UpdateData before the titles are set.
                        ImageSource = new UriImageSource()
                        {
                            Uri = new Uri(imageUrl)
                        };
                    }
                    else
                    {
                        ImageSource = new UriImageSource()
                        {
                            Uri = new Uri($"{Constants.ContentfullBaseUrl}{billboard.ImageSource}")
                        };
                    }
                }
                else if (!string.IsNullOrWhiteSpace(billboard.BgImageUrl))
                {
                    // Unlike the branch above, this one acts only on URLs containing lowercase
                    // "https"; other values leave ImageSource at its previous value.
                    _imageUrl = billboard.BgImageUrl;

                    if (!string.IsNullOrWhiteSpace(_imageUrl))
                    {
                        if (_imageUrl.Contains("https"))
                        {
                            // The whole URL is encoded first, so the replacements below match
                            // against the encoded text, not the raw query string.
                            _imageUrl = WebUtility.UrlEncode(_imageUrl);

                            if (_imageUrl.Contains("sitecorecloud"))
                            {
                                // Both variants apply the same separator replacements; the webp
                                // variant also rewrites the auto parameter.
                                if (_imageUrl.Contains("webp"))
                                {
                                    _imageUrl = _imageUrl.Replace("?", "%26");
                                    _imageUrl = _imageUrl.Replace("&amp;", "%26");
                                    _imageUrl = _imageUrl.Replace("&", "%26");
                                    _imageUrl = _imageUrl.Replace("%26amp;", "%26");
                                    _imageUrl = _imageUrl.Replace("auto=webp", " auto=format");
                                }
                                else
                                {
                                    _imageUrl = _imageUrl.Replace("?", "%26");
                                    _imageUrl = _imageUrl.Replace("&amp;", "%26");
                                    _imageUrl = _imageUrl.Replace("&", "%26");
                                    _imageUrl = _imageUrl.Replace("%26amp;", "%26");
                                }

                                if (_imageUrl != null && !string.IsNullOrWhiteSpace(_imageUrl))
                                {
                                    // This extension list is wider than the ImageSource branch:
                                    // .heic also skips the ".aspx" suffix.
                                    if (!_imageUrl.Contains(".jpg") && !_imageUrl.Contains(".svg") && !_imageUrl.Contains(".png") && !_imageUrl.Contains(".jpeg")
                                        && !_imageUrl.Contains(".heic"))
                                    {
                                        _imageUrl += ".aspx";
                                    }
                                }
                            }

                            // This type-name check uses the runtime type's full name; on a match,
                            // the payload URL is dropped and the fixed fallback image is loaded
                            // instead.
                            if (GetType().ToString().Contains("WalletTileViewModel"))
                            {
                                _imageUrl = null;
                                _largeMarketingBillboardBGType = LargeMarketingBillboardBGType.Image;
                                _imageSourceHelper.ConvertURLtoImageSourceAsync("https://images.example/products/rateandfeesummary/FEA_overview_1k_202101290635.png")
                                   .ContinueWith(task => ImageSource = task.Result);
                            }
                            else
                            {
                                // ImageSource is assigned in the continuation, so it changes after
                                // UpdateData returns; task.Result rethrows, wrapped in
                                // AggregateException, inside the continuation if the conversion
                                // faulted.
                                _imageSourceHelper.ConvertURLtoImageSourceAsync(_imageUrl).ContinueWith(
                                    task =>
                                   {
                                       ImageSource = task.Result;
                                   }
                                );

                                // Video is chosen only after an https background URL was
                                // processed; VideoSrc alone never switches the type.
                                if (!string.IsNullOrWhiteSpace(billboard.VideoSrc))
                                {
                                    LargeMarketingBillboardBGType = LargeMarketingBillboardBGType.Video;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Fallback when neither ImageSource nor BgImageUrl is set: clears the working
                    // URL and loads a fixed image asynchronously.
                    _imageUrl = null;
                    _largeMarketingBillboardBGType = LargeMarketingBillboardBGType.Image;
                    _imageSourceHelper.ConvertURLtoImageSourceAsync(
                        "https://images.example/products/rateandfeesummary/FEA_overview_1k_202101290635.png")
                       .ContinueWith(
                                    task =>
                                   {
                                       ImageSource = task.Result;
                                   }
                                  );
                }

                // Titles and the CTA are skipped when the type name contains WalletTileViewModel;
                // otherwise null models become empty strings so bindings always receive a non-null
                // value.
                if (!GetType().ToString().Contains("WalletTileViewModel"))
                {
                    TitleModel = billboard.TitleModel ?? string.Empty;

                    // The subtitle comes from TitleOutput only when its Service is "Billboard" or
                    // the runtime type name contains GenericCarouselTileViewModel; in every other
                    // case it is cleared to an empty string.
                    if (TitleOutput != null && TitleOutput.Service == "Billboard")

                    {
                        SubTitleModel = TitleOutput.SubTitleModel ?? string.Empty;
                    }
                    else if (GetType().ToString().Contains("GenericCarouselTileViewModel"))
                    {
                        SubTitleModel = TitleOutput.SubTitleModel ?? string.Empty;
                    }
                    else
                    {
                        SubTitleModel = string.Empty;
                    }

                    CTAModel = billboard.CTAModel ?? string.Empty;
                }
            }
        }
    }
}
