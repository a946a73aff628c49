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
    }
}
