using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only loads the XAML; the filter state sits in the bound view model.
        /// </summary>
        public FilterPage()
        {
            this.InitializeComponent();
        }
    }
}
