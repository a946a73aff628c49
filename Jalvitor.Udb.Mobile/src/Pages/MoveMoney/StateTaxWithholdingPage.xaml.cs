/*
 * Full-screen page that builds its XAML controls; both appearance overrides are empty, so showing
 * or hiding it runs nothing.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
	public partial class StateTaxWithholdingPage : FullScreenBaseContentPage
	{
        protected override void OnAppearing()
        {
        }

        protected override void OnDisappearing()
        {
        }

        public StateTaxWithholdingPage()
		{
			InitializeComponent();
		}
	}
}
