/*
 * Drives a marketing carousel tile and reports how users interact with it. UpdateData maps a
 * carousel component output into MarketingConfig, Title and Subtitle, but only when the mapped
 * config has at least one carousel item. IsClickedStat and IsDisplayedStat each fetch the user
 * record id, have the interaction helper format a post body for a "Clicked" or "Displayed" event
 * on an experience, and post it to the helper's BaseApiUrl. The two stat methods differ only in
 * the event name they pass.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers.Api;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models.Cache;
using Newtonsoft.Json;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Image = Xamarin.Forms.Image;

namespace Jalvitor.Udb.Mobile.Core.ViewModels
{
    public sealed partial class MarketingCarouselTileViewModel
        : BaseMarketingCarouselTileViewModel, Interfaces.General.ILayoutManagerSupport
    {
        private readonly IJalvitorDeepLinkerHelper _jalvitorDeepLinkerHelper;
        private readonly ILayoutManager _layoutManager;
        private readonly INavigationService _navigationService;
        private readonly IInteractionStudioApiHandler _interactionStudioApiHandler;
        private readonly IDialogService _dialogService;
        private readonly IErrorService _errorService;
        private readonly ICacheService _cacheService;
        private readonly ILocalStorageKeyHandler _localStorageKeyHandler;
        private readonly ILocalCacheHelper _localCacheHelper;
        private readonly IBrowserURLHelper _browserURLHelper;
        private string _experienceId;
        private readonly IProfileServiceApiHandler _profileServiceApiHandler;
        private readonly IVerticalsHelpers _verticalsHelpers;
        private readonly IJalvitorInteractionHelper _jalvitorInteractionHelper;

        public ILayoutManager LayoutManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MarketingCarouselTileViewModel(ILayoutManager layoutManager,
            INavigationService navigationService,
            IInteractionStudioApiHandler interactionStudioApiHandler,
            IDialogService dialogService,
            IErrorService errorService,
            ICacheService cacheService,
            ILocalStorageKeyHandler localStorageKeyHandler,
            IBrowserURLHelper browserURLHelper,
            IJalvitorDeepLinkerHelper jalvitorDeepLinkerHelper,
            IVerticalsHelpers verticalsHelpers,
            IProfileServiceApiHandler profileServiceApiHandler,
            ILocalCacheHelper localCacheHelper,
            IJalvitorInteractionHelper jalvitorInteractionHelper) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override sealed void Init() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void IsClickedStat(string experienceId)
        {
            // The record id is fetched on every call, even when the branch below does not pass it
            // on.
            string initialId = await _profileServiceApiHandler.GetUserRecordId();

            // Get data by jalvitorInteractionHelper
            string jalvitorInteractionData;
            // When the helper has no InitialId, the fetched record id goes into the three-argument
            // FormatPostData. Otherwise the two-argument overload is used and the fetched id is
            // not passed.
            if (string.IsNullOrEmpty(_jalvitorInteractionHelper.InitialId))
            {
                jalvitorInteractionData = _jalvitorInteractionHelper.FormatPostData(initialId, "Clicked", experienceId);
            }
            else
            {
                jalvitorInteractionData = _jalvitorInteractionHelper.FormatPostData("Clicked", experienceId);
            }

            // The formatted body is posted to the helper's BaseApiUrl, so the target depends on
            // the helper's state at the time of posting.
            await _interactionStudioApiHandler.PostCarouselData(_jalvitorInteractionHelper.BaseApiUrl, jalvitorInteractionData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void IsDisplayedStat(string experienceId)
        {
            string initialId = await _profileServiceApiHandler.GetUserRecordId();

            // Get data by jalvitorInteractionHelper
            string jalvitorInteractionData;
            if (string.IsNullOrEmpty(_jalvitorInteractionHelper.InitialId))
            {
                jalvitorInteractionData = _jalvitorInteractionHelper.FormatPostData(initialId, "Displayed", experienceId);
            }
            else
            {
                jalvitorInteractionData = _jalvitorInteractionHelper.FormatPostData("Displayed", experienceId);
            }

            await _interactionStudioApiHandler.PostCarouselData(_jalvitorInteractionHelper.BaseApiUrl, jalvitorInteractionData);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateData(BaseComponentOutput carousel)
        {
            // A null carousel, or a null CarouselComponentOutput or CarouselItems, returns early
            // and keeps the previous config and titles.
            if (carousel is null ||
                carousel.CarouselComponentOutput?.CarouselItems is null)
                return;

            BaseMarketingConfigModel marketingConfig = UdbMarketingConfigModel.MapCarouselComponentOutput(
                carouselComponent: carousel.CarouselComponentOutput);

            // A config that maps to null or empty items is also rejected, so MarketingConfig is
            // only ever replaced by one that has at least one item.
            if (marketingConfig.BaseCarouselItems is null ||
                !marketingConfig.BaseCarouselItems.Any())
                return;

            // Title and Subtitle are updated only together with MarketingConfig, which keeps the
            // three in step.
            MarketingConfig = marketingConfig;
            Title = carousel.CarouselTitle;
            Subtitle = carousel.CarouselSubTitle;
        }
    }
}
