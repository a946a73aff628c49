using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Tiles
{
    /// <summary>
    /// Defines the OfferInteraction
    /// </summary>
    public sealed class OfferInteraction
    {
        /// <summary>
        /// Plain holder with no change notification; both values may be null.
        /// </summary>
        public string? CTASource { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public string? ExperienceId { get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        /// <summary>
        /// The link the offer's button opens, and the button's text that describes the navigation.
        /// </summary>
        public string OfferActionLink { get; set; }
        public string NavigationDescription { get; set; }
    }
}
