/*
 * Full-screen page code-behind that applies the shared appBackgroundStyle before loading its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.HamburgerMenu.Details;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.HamburgerMenu.Details
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LandingGuidesPage : FullScreenBaseContentPage
    {
        public LandingGuidesPage()
        {
			// Assigned before InitializeComponent so a Style set in the XAML wins; whether the
			// lookup succeeded is not checked.
			Resources.TryGetDynamicResourceValue("appBackgroundStyle", out Xamarin.Forms.Style style);
			Style = style;
			InitializeComponent();
        }
    }
}
