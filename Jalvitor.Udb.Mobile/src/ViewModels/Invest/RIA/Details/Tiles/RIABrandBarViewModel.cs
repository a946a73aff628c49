/*
 * Backs one brand bar tile in a layout-managed details list and shows a downloading state until
 * brand bar data is available. ReceiveParameters takes an optional cached model from the parameter
 * dictionary and sets IsDownloading from it. It then loads a model through the RIA organization
 * helper on a background task. GetModelAndSetBindingContext turns that model into a tile model and
 * binds it. The downloading flag is applied again only when the loaded model differs from the
 * cached one.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Models.RIA;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using JalvitorUdbCoreModels = Jalvitor.Udb.Mobile.Core.Models;
using NavigationConstants = Jalvitor.Udb.Mobile.Resources.Constants.NavigationConstants;

namespace Jalvitor.Udb.Mobile.ViewModels.Invest.RIA.Details.Tiles
{
    /// <summary>
    /// RIA's brand bar View model. Inherited class of <see cref="BaseViewModel"/> and <see cref="ILayoutManagerDetailsItemSupport"/> .
    /// </summary>
    public sealed class RIABrandBarViewModel : BaseViewModel, ILayoutManagerDetailsItemSupport
    {
        #region Private Fields
        #region Private Readonly Fields
        private readonly ILayoutManagerDetailsItem _layoutManagerDetailItem;
        private readonly IRIAOrganizationHelper _riaOrganizationHelper;
        #endregion Private Readonly Fields

        private RIABrandBarTileModel _context;
        private bool _isDownloading;
        ListItemPositionEnum _position;
        private bool _isUpdating;

        #endregion Private Fields

        public ILayoutManagerDetailsItem LayoutManagerDetailsItem { get => _layoutManagerDetailItem; }

        public ListItemPositionEnum Position { get => _position; set => SetProperty(ref _position, value); }
        public bool IsUpdating { get => _isUpdating; set => SetProperty(ref _isUpdating, value); }

        public bool IsDownloading { get => _isDownloading; set => SetProperty(ref _isDownloading, value); }

        /// <summary>
        /// The setter casts with "as", so a value of any other type than RIABrandBarTileModel is
        /// stored as null.
        /// </summary>
        public object Context { get => _context; set => SetProperty(ref _context, value as RIABrandBarTileModel); }

        /// <summary>
        /// Parameterized instantiation
        /// </summary>
        public RIABrandBarViewModel(
            IRIAOrganizationHelper riaOrganizationHelpe,
            ILayoutManagerDetailsItem layoutManagerDetailItem)
        {
            _riaOrganizationHelper = riaOrganizationHelpe;
            _layoutManagerDetailItem = layoutManagerDetailItem;
        }

        public void ReceiveParameters(Dictionary<string, object> parameters)
        {
            bool containsKey;

            // Change notifications for the current values go out first, so the view can refresh
            // before the background load starts.
            OnPropertyChanged(nameof(Position));
            OnPropertyChanged(nameof(IsDownloading));
            OnPropertyChanged(nameof(Context));

            // The key check is made on the calling thread, while the dictionary entry itself is
            // read later inside the background task.
            containsKey = parameters.ContainsKey(ViewModelParameterConstant.TileCachedListKey);
            // The load runs on a thread pool task wrapped by OnDataChangedAsync, so
            // ReceiveParameters returns before any data is fetched or bound.
            Task.Run(async () => await OnDataChangedAsync(async () =>
            {
                JalvitorUdbCoreModels.RIABrandBarModel cachedModel;
                JalvitorUdbCoreModels.RIABrandBarModel brandBarModel;

                // An entry counts as cached only if it is a RIABrandBarModel, so a missing key or
                // another type gives null and turns the downloading state on.
                if (containsKey && parameters[ViewModelParameterConstant.TileCachedListKey] is JalvitorUdbCoreModels.RIABrandBarModel m)
                    cachedModel = m;
                else
                    cachedModel = null;

                SetActiveSection(cachedModel);

                brandBarModel = await GetModelAndSetBindingContext(true);
                // When the loaded model matches the cached one, IsDownloading keeps the value set
                // from the cached model.
                if (brandBarModel.HasAnyThatDffer(cachedModel) == false)
                    return;

                SetActiveSection(brandBarModel);
            }));
        }

        private async Task<JalvitorUdbCoreModels.RIABrandBarModel> GetModelAndSetBindingContext(bool isSkipClientCallIfCached)
        {
            var brandBarModel = await _riaOrganizationHelper.GetRIABrandBarModelAsync(isSkipClientCallIfCached);

            // Both parameter strings carry the same JSON of the whole brand bar model, escaped
            // with Uri.EscapeDataString for use in a query string. They differ only in the source
            // value.
            var thisTile = new RIABrandBarTileModel()
            {
                LinkBrokerWebsiteParameterName = $"&{NavigationConstants.Shared.RIAOrganizationWebsite.SignInPageDetailSource}={ViewModelParameterConstant.LinkBrokerWebsite}&{NavigationConstants.Shared.RIAOrganizationWebsite.SignInPageDetailModel}=" + Uri.EscapeDataString(JsonConvert.SerializeObject(brandBarModel)),
                MarketPlaceParameterName = $"&{NavigationConstants.Shared.RIAOrganizationWebsite.SignInPageDetailSource}={ViewModelParameterConstant.MarketPlace}&{NavigationConstants.Shared.RIAOrganizationWebsite.SignInPageDetailModel}=" + Uri.EscapeDataString(JsonConvert.SerializeObject(brandBarModel)),

                LinkBrokerWebsiteImage = brandBarModel.LinkBrokerWebsiteImage,
                MarketPlaceImage = brandBarModel.MarketPlaceImage,

                LinkBrokerWebsiteText = brandBarModel.LinkBrokerWebsiteText,
                MarketPlaceText = brandBarModel.MarketPlaceText,

                IsLinkBrokerWebsiteEnabled = brandBarModel.IsLinkBrokerWebsiteEnabled,
                IsMarketPlaceEnabled = brandBarModel.IsMarketPlaceEnabled,
            };

            // The tile is bound before the model is returned, so the view already has the loaded
            // values when ReceiveParameters compares them with the cached model.
            await WhileNotBusyBindingContextAsync(thisTile);

            return brandBarModel;
        }

        private void SetActiveSection(JalvitorUdbCoreModels.RIABrandBarModel brandBarModel)
        {
            // IsDownloading is true exactly when no model is given, and false otherwise.
            if (brandBarModel == null)
                IsDownloading = true;
            else
                IsDownloading = false;
        }
    }
}
