/*
 * Builds a full-screen page from its XAML and lets it appear even when the base appearing logic
 * throws.
 */
using System;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Enrollment
{
	public sealed partial class ResultsPage : FullScreenBaseContentPage
	{
		public ResultsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Any exception from base.OnAppearing is caught and discarded, so the page still opens.
		/// </summary>
		protected sealed override void OnAppearing()
		{
			try
			{
				base.OnAppearing();
			}
			catch (Exception ex) { }
		}
	}
}
