using System.Collections.Generic;
using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio;

namespace Jalvitor.Udb.Mobile.ViewModels.ProductsAndServices
{
    /// <summary>
    /// A banner of a product page: its field groups, its place among the headers, its style and
    /// how it is laid out.
    /// </summary>
    public sealed class AlertBanner
    {
        public List<HeaderFieldGroup> FieldGroups { get; set; }
        public int? Order { get; set; }
        public ComponentStyleInfo ComponentStyleInfo { get; set; }
        public AlertBannerOrientationTypes AlertBannerOrientation { get; set; }
    }

    public enum AlertBannerOrientationTypes
    {
        Vertical,
        Horizontal
    }

    /// <summary>
    /// How a header of a product page is shown, by its field group's type name.
    /// </summary>
    public static class OrderOfModuleVisibitilyAndDisplayTypes
    {
        public const string Carousel = nameof(Carousel);
        public const string Tiles = nameof(Tiles);
        public const string AlertBanner = nameof(AlertBanner);
        public const string AlertBannerHorizontal = nameof(AlertBannerHorizontal);
        public const string List = nameof(List);
    }
}
