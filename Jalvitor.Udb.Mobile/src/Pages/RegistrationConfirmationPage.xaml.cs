/*
 * Code-behind for the registration confirmation page, shown full screen, whose constructor does
 * nothing but load the XAML layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class RegistrationConfirmationPage : FullScreenBaseContentPage
    {
        public RegistrationConfirmationPage()
        {
			InitializeComponent();
		}
	}
}
