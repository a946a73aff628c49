using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePhonePage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public HomePhonePage()
        {
            // A XAML load failure is not caught and propagates to the caller.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The view model takes each change of the entry (its digits are the home phone sent).
        /// </summary>
        private void OnHomePhoneTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.HomePhoneViewModel viewModel)
            {
                viewModel.HomePhoneEntryValue = e.NewTextValue;
                viewModel.OnHomePhoneEntryChangeEvent();
            }
        }
    }
}
