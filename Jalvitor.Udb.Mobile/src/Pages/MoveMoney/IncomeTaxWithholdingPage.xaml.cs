/*
 * Full-screen page that builds its XAML controls; its appearing and disappearing overrides have
 * empty bodies, so nothing runs then.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
	public partial class IncomeTaxWithholdingPage : FullScreenBaseContentPage
	{
        protected override void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
        }

        public IncomeTaxWithholdingPage()
        {
			InitializeComponent();
		}
	}
}
