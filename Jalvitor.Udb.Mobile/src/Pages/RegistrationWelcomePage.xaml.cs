/*
 * Code-behind for the registration welcome page, built on the Elrilia base content page; the
 * constructor only loads XAML.
 */
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
	public sealed partial class RegistrationWelcomePage : Elrilia.Mobile.UIControls.Pages.BaseContentPage
	{
        public RegistrationWelcomePage()
		{
			InitializeComponent();
		}
	}
}
