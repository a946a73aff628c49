/*
 * Holds one carousel tile: header, body and CTA texts with their automation ids, the command and
 * parameter the CTA runs, its CarouselSize, gradient and padding, and an ADADescription. All are
 * plain auto-properties, so values set after binding are not announced to the view.
 */
namespace Jalvitor.Udb.Mobile.Core.Models
{
    using System.Windows.Input;
    using Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.Components;
    using Xamarin.CommunityToolkit.ObjectModel;
    using Xamarin.Forms;

    public sealed class MarketingCarouselTileModel : ObservableObject
    {
        public MarketingCarouselTileModel()
        {
        }

        public string Header { get; set; }

        public string Body { get; set; }

        public string CTA { get; set; }

        public ICommand CTACommand { get; set; }

        public object CTACommandParameter { get; set; }

        public CarouselSize TileSize { get; set; }

        public LinearGradientBrush Gradient { get; set; }

        public Thickness Padding { get; set; }

        public string HeaderAutomationId { get; set; }

        public string BodyAutomationId { get; set; }

        public string CTAAutomationId { get; set; }

        public string ADADescription { get; set; }
    }
}
