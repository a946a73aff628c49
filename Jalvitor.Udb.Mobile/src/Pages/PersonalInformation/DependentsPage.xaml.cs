/*
 * Code-behind for a full-screen page from compiled XAML that hands the item chosen in a picker to
 * its view model, then tells the model the choice changed.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.PersonalInformation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DependentsPage : FullScreenBaseContentPage
    {
        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public DependentsPage()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// The view model takes the number picked.
        /// </summary>
        private void OnDependentsChanged(object sender, System.EventArgs e)
        {
            // Ignored unless the binding context is a DependentsViewModel.
            if (BindingContext is Jalvitor.Udb.Mobile.ViewModels.PersonalInformation.DependentsViewModel viewModel)
            {
                // The sender must be a Picker or this cast throws; no selection, or an item that
                // is not ItemPicker<object>, stores null.
                viewModel.SelectedDependent = ((Picker)sender).SelectedItem as Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object>;
                viewModel.OnDependentsChangeEvent();
            }
        }
    }
}
