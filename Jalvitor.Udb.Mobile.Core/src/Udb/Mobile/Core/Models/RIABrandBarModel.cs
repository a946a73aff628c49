namespace Jalvitor.Udb.Mobile.Core.Models
{
    using Xamarin.Forms;

    /// <summary>
    /// Brand bar values; set them before binding, as changes don't notify.
    /// </summary>
    public sealed class RIABrandBarModel
    {
        public RIABrandBarModel()
        {
        }

        public ImageSource Logo { get; set; }

        public Color PrimaryColor { get; set; }

        public Color SecondaryColor { get; set; }

        public string AutomationId { get; set; }

        public string Description { get; set; }

        /// <summary>How the firm's RIA account details open.</summary>
        public Utilities.Enumerations.RIAFlowModeEnum Mode { get; set; }

        /// <summary>
        /// The firm's two links of the brand bar (its brokerage website and its marketplace): the
        /// text, image and whether the firm shows it, from its settings of those names.
        /// </summary>
        public ImageSource LinkBrokerWebsiteImage { get; set; }

        public ImageSource MarketPlaceImage { get; set; }

        public string LinkBrokerWebsiteText { get; set; }

        public string MarketPlaceText { get; set; }

        public bool IsLinkBrokerWebsiteEnabled { get; set; }

        public bool IsMarketPlaceEnabled { get; set; }

        /// <summary>Whether any value shown differs from the other bar's (none to compare with differs).</summary>
        public bool HasAnyThatDffer(RIABrandBarModel other)
            => other == null
               || Description != other.Description
               || PrimaryColor != other.PrimaryColor
               || SecondaryColor != other.SecondaryColor
               || Mode != other.Mode
               || LinkBrokerWebsiteText != other.LinkBrokerWebsiteText
               || MarketPlaceText != other.MarketPlaceText
               || IsLinkBrokerWebsiteEnabled != other.IsLinkBrokerWebsiteEnabled
               || IsMarketPlaceEnabled != other.IsMarketPlaceEnabled;
    }
}
