using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    /// <summary>
    /// A web page shown in the app (WebViewModel): its title, the page and a close button.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class WebViewPage : FullScreenBaseContentPage
    {
        public WebViewPage()
        {
            InitializeComponent();
        }
    }
}
