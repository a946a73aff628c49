/*
 * Code-behind for a full-screen page with two inputs, a status picker and a dependents entry,
 * whose handlers each push their new value into the same view model and then raise the same change
 * event on it.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaritalStatusPage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public MaritalStatusPage()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The view model takes the status picked and the dependents typed.
        /// </summary>
        private void OnMaritalStatusChanged(object sender, System.EventArgs e)
        {
            if (BindingContext is Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.MaritalStatusViewModel viewModel)
            {
                // A cleared picker, or an item that is not ItemPicker<object>, stores null; a
                // sender that is not a Picker makes the cast throw.
                viewModel.SelectedMaritalStatus = ((Picker)sender).SelectedItem as Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>;
                viewModel.OnMaritalStatusChangeEvent();
            }
        }

        /// <summary>
        /// Edits to the dependents entry raise the status change event too, so the model
        /// re-evaluates after either input changes.
        /// </summary>
        private void OnDependentsTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.MaritalStatusViewModel viewModel)
            {
                // The raw text is stored as typed; no parsing or range check happens here.
                viewModel.DependentsValue = e.NewTextValue;
                viewModel.OnMaritalStatusChangeEvent();
            }
        }
    }
}
