/*
 * Code-behind for a full-screen page from compiled XAML that forwards each text change of an entry
 * to its view model, storing the new text and then asking the model to react.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlternatePhonePage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public AlternatePhonePage()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The view model checks the number as it is typed.
        /// </summary>
        private void OnAlternatePhoneChanged(object sender, TextChangedEventArgs e)
        {
            // With any other binding context, or none, the change is ignored.
            if (BindingContext is Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.AlternatePhoneViewModel viewModel)
            {
                // The text is stored before the event is raised so the handler sees the whole
                // current entry, e.g. typing a third digit passes all three digits.
                viewModel.AlternatePhoneEntryValue = e.NewTextValue;
                viewModel.OnAlternatePhoneEntryChangeEvent();
            }
        }
    }
}
