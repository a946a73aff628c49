using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest.ManagedPortfolios;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest.ManagedPortfolios
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GoalProjectionPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Layout and bindings come from the compiled XAML.
        /// </summary>
        public GoalProjectionPage()
        {
            InitializeComponent();
        }

        /// <summary>A frequency chosen is the one a simulated deposit uses, and its own forecast is drawn.</summary>
        void OnFrequencySelected(object sender, Xamarin.Forms.SelectionChangedEventArgs e)
        {
            if (e.CurrentSelection.Count == 0 || !(e.CurrentSelection[0] is Jalvitor.Udb.Mobile.Core.Models.ItemPicker<object> frequency))
                return;
            ((GoalProjectionViewModel)BindingContext).SelectedFrequencyItem = frequency;
            frequency.SelectedFunction?.Invoke();
        }
    }
}
