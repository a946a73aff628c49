using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DebitCards
{
    /// <summary>A scheduled travel notice (ScheduledTravelDetailViewModel): the card, the destination, the dates.</summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ScheduledTravelDetailPage : FullScreenBaseContentPage
    {
        public ScheduledTravelDetailPage()
        {
            InitializeComponent();
        }
    }
}
