/*
 * Code-behind for the mobile authentication page; its constructor only loads the layout declared
 * in XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
	public sealed partial class MobileAuthenticatePage : FullScreenBaseContentPage
	{
        public MobileAuthenticatePage()
		{
			InitializeComponent();
		}        
	}
}
