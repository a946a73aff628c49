using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using Jalvitor.Udb.Mobile.Core.Models.Tiles;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// An offer card's learn-more button: its text, and the interaction its tap hands the offers
    /// tile (the link to open and the text that describes it).
    /// </summary>
    public sealed class OfferLearnMoreButton
    {
        public OfferLearnMoreButton(DecisionOffersFieldsOutput offer, string text, string actionLink, IVerticalsHelpers verticalsHelpers)
        {
            Text = text;
            Interaction = new OfferInteraction { CTASource = offer?.Type, OfferActionLink = actionLink, NavigationDescription = text };
        }

        public string Text { get; }

        public OfferInteraction Interaction { get; }
    }

    public static class OfferLearnMoreButtonExtensions
    {
        /// <summary>
        /// A button with no link to open counts as none.
        /// </summary>
        public static bool IsNullOrEmpty(this OfferLearnMoreButton button) => string.IsNullOrEmpty(button?.Interaction.OfferActionLink);
    }
}
