/*
 * Holds the brand bar tile: whether the bar shows, the organisation and its brand bar model, and
 * two links. Each link has a query parameter name, an image, a text and an enabled flag. Only the
 * first three properties notify through SetProperty. The link properties are plain
 * auto-properties, so later changes to them are not pushed to a bound view.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Calnezo.Olb.Api.Models.ViewModels.Organizations;

namespace Jalvitor.Udb.Mobile.Core.Models.RIA
{
    public sealed class RIABrandBarTileModel : BaseTileViewModel<object>
    {
        #region Properties
        bool _isBarVisible;
        public bool IsBarVisible
        {
            get => _isBarVisible;
            set => SetProperty(ref _isBarVisible, value);
        }

        Organization _organization = null!;
        public Organization Organization
        {
            get => _organization;
            set => SetProperty(ref _organization, value);
        }

        RIABrandBarModel _brandBarModel = null!;
        public RIABrandBarModel BrandBarModel
        {
            get => _brandBarModel;
            set => SetProperty(ref _brandBarModel, value);
        }

        /// <summary>
        /// The bar's two links: the query each opens the firm's website page with, their images,
        /// texts and whether they show.
        /// </summary>
        public string LinkBrokerWebsiteParameterName { get; set; }
        public string MarketPlaceParameterName { get; set; }
        public Xamarin.Forms.ImageSource LinkBrokerWebsiteImage { get; set; }
        public Xamarin.Forms.ImageSource MarketPlaceImage { get; set; }
        public string LinkBrokerWebsiteText { get; set; }
        public string MarketPlaceText { get; set; }
        /// <summary>
        /// Each enabled flag is independent of its link's text and image.
        /// </summary>
        public bool IsLinkBrokerWebsiteEnabled { get; set; }
        public bool IsMarketPlaceEnabled { get; set; }
        #endregion
    }
}
