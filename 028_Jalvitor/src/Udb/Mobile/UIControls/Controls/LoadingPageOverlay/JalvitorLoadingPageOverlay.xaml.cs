using System.ComponentModel.Design;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.LoadingPageOverlay
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorLoadingPageOverlay : BasePopupPage
    {
        /// <summary>
        /// Popup page shown as a loading overlay; ADADescription only stores a value for the
        /// bindable property to expose.
        /// </summary>
        public JalvitorLoadingPageOverlay()
        {
            InitializeComponent();
        }

        public string ADADescription
        {
            set => SetValue(ADADescriptionProperty, value);
        }
    }
}
