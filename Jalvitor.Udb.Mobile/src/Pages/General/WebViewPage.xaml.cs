using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    /// <summary>
    /// A web page shown in the app (WebViewModel): its title, the page and a close button; the
    /// menu's web view (IWebView).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class WebViewPage : FullScreenBaseContentPage, Jalvitor.Udb.Mobile.Core.Interfaces.Views.HamburgerMenu.IWebView
    {
        public WebViewPage()
        {
            InitializeComponent();
        }
    }
}
