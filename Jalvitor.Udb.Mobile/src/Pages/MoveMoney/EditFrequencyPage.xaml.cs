/*
 * Full-screen page that builds its XAML controls and overrides both appearance hooks with empty
 * bodies.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class EditFrequencyPage : FullScreenBaseContentPage
    {
        public EditFrequencyPage()
        {
            InitializeComponent();
        }
        protected override void OnDisappearing()
        {
        }

        protected override void OnAppearing()
        {
        }


    }
}
