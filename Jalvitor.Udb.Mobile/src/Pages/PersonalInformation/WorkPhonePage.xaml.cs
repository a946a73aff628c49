using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.PersonalInformation;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    public partial class WorkPhonePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Builds the controls declared in WorkPhonePage.xaml.
        /// </summary>
        public WorkPhonePage()
        {
            // Named XAML elements are null until this call completes.
            InitializeComponent();
        }

        /// <summary>
        /// The view model checks each change of the entry; only a valid number enables the submit.
        /// </summary>
        private void OnWorkPhoneTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is WorkPhoneViewModel viewModel)
            {
                viewModel.OnWorkPhoneEntryChangeEvent();
                SubmitButton.IsEnabled = viewModel.IsPhoneValid;
            }
        }
    }
}
