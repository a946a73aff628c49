/*
 * Two enums tag a content component with its origin and its kind. Both start at 0, so an unset
 * origin reads as Sitecore and an unset type as Unknown. Most kinds pair an item value with a
 * container value.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components
{
    public enum ComponentOrigin
    {
        Sitecore = 0,
        InteractionStudio = 1
    }

    public enum ComponentType
    {
        Unknown = 0,
        Container = 1,
        Billboard = 2,
        BillboardContainer = 3,
        /// <summary>
        /// Only this member carries a Description attribute, which gives it a spaced display name.
        /// </summary>
        [System.ComponentModel.Description("Decision offers")]
        DecisionOffers = 4,
        Carousel = 5,
        CarouselContainer = 6,
        LocalAlert = 7,
        LocalAlertContainer = 8,
        GlobalAlert = 9,
        GlobalAlertContainer = 10,
        ProductContainer = 11,
        ProductItem = 12,
        Blog = 13,
        BlogContainer = 14,
        ProductDetailContainer = 15,
        ProductDetailItem = 16,
        FullScreenInterstitialContainer = 17,
        FullScreenInterstitial = 18,
        Interstitial = 19,
        ShareContent = 20,
        Clause = 21,
        ProductOption = 22,
        EnrollmentCrossSell = 23,
        EnrollmentCrossSellContainer = 24,
        EnrollmentUpSell = 25,
        EnrollmentUpSellContainer = 26,
        MegaMenuItem = 27,
        MegaMenuContainer = 28,
        Card = 29
    }
}
