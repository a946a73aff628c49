using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.PersonalInformation;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class PrimaryEmailPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in PrimaryEmailPage.xaml; no other setup here.
        /// </summary>
        public PrimaryEmailPage()
        {
            // Must run first, or named XAML elements are still null.
            InitializeComponent();
        }

        /// <summary>
        /// The view model checks each change of the entry; only a valid e-mail enables the submit.
        /// </summary>
        private void OnPrimaryEmailTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is PrimaryEmailViewModel viewModel)
            {
                viewModel.OnPrimaryEmailEntryChangeEvent();
                SubmitButton.IsEnabled = viewModel.IsEmailValid;
            }
        }
    }
}
