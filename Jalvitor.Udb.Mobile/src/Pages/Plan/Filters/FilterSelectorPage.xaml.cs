/*
 * Shows a full-screen filter selector page whose code only loads its compiled XAML and binds no
 * view model itself.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterSelectorPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only builds the XAML-defined selector layout.
        /// </summary>
        public FilterSelectorPage()
        {
            // Named elements from the markup stay null until this call, so new constructor code
            // belongs after it.
            this.InitializeComponent();
        }
    }
}
