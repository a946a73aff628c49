using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.ViewModels.MessageCenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MessageCenter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MessageLandingPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        /// <summary>
        /// Destination and reason for tracking navigation away from a message.
        /// </summary>
        private sealed class TrackingPayload
        {
            public string DestinationName { get; set; }
            public string Reason { get; set; }
        }

        /// <summary>
        /// The section of the page that holds the thread's tile.
        /// </summary>
        public const string AddedTilesSectionId = nameof(AddedTilesSectionId);

        /// <summary>
        /// Landing page for a single secure message, opened by its route: its view model is bound as it is made.
        /// </summary>
        public MessageLandingPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
