using System;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages
{
    /// <summary>
    /// The settings list: a tapped row goes to the view model's ItemSelected as a list's tap does.
    /// </summary>
    public partial class SettingsLandingPage : FullScreenBaseContentPage
    {
        public SettingsLandingPage()
        {
            InitializeComponent();
        }

        void OnRowClicked(object sender, EventArgs e)
        {
            var row = ((BindableObject)sender).BindingContext;
            (BindingContext as SettingsLandingViewModel)?.ItemSelected?.Execute(new ItemTappedEventArgs(null, row, 0));
        }
    }
}
