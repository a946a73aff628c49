/*
 * Full-screen page code-behind that takes a shared background style before loading its XAML
 * content.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerifyMITEKInformationPage : FullScreenBaseContentPage
    {
        public VerifyMITEKInformationPage()
        {
			// Style is assigned before InitializeComponent, so any Style set in the XAML replaces
			// it; the lookup's boolean result is ignored.
			Resources.TryGetDynamicResourceValue("appBackgroundStyle", out Xamarin.Forms.Style style);
			Style = style;
			InitializeComponent();
        }
    }
}
