/*
 * Alert filter selector screen whose only code resets the ripple view when its animation ends.
 */
using System;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Alerts.Filters
{
	[XamlCompilation(XamlCompilationOptions.Compile)]

	public sealed partial class AlertsFiltersSelectorPage : FullScreenBaseContentPage
	{
		public AlertsFiltersSelectorPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Setting the ripple view's BindingContext to null drops the item from the last tap once
		/// the animation is over.
		/// </summary>
		void RippleAnimationCompleted(object sender, EventArgs e)
		{
			RippleEffectView.BindingContext = null;
		}
	}
}
