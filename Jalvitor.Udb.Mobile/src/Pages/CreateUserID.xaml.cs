/*
 * Code-behind for the user ID creation page, a full-screen page whose constructor only loads the
 * layout declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Extensions;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class CreateUserIDPage : FullScreenBaseContentPage
    {
        public CreateUserIDPage()
        {
			InitializeComponent();
		}
    }
}
