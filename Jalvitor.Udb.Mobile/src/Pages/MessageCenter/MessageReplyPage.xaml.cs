using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.ViewModels.MessageCenter;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MessageCenter
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MessageReplyPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        /// <summary>
        /// Empty payload type with no members.
        /// </summary>
        private sealed class MessagePayload
        {
        }

        /// <summary>
        /// Reply screen for a secure message, opened by its route: its view model is bound as it is made.
        /// </summary>
        public MessageReplyPage()
        {
            InitializeComponent();
            Jalvitor.Udb.Mobile.DependencyInjection.ViewModelLocator.Resolve<Jalvitor.Udb.Mobile.Core.Interfaces.General.INavigationService>().BindViewModel(this);
        }
    }
}
