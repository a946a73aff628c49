using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.PersonalInformation;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class PrimaryPhoneNumberPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in PrimaryPhoneNumberPage.xaml; layout lives in markup.
        /// </summary>
        public PrimaryPhoneNumberPage()
        {
            // Named XAML elements are only reachable after this call.
            InitializeComponent();
        }

        /// <summary>
        /// The view model checks each change of the entry; only a valid number enables the submit.
        /// </summary>
        private void OnPrimaryPhoneTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is PrimaryPhoneNumberViewModel viewModel)
            {
                viewModel.OnPrimaryPhoneEntryChangeEvent();
                SubmitButton.IsEnabled = viewModel.IsPhoneValid;
            }
        }
    }
}
