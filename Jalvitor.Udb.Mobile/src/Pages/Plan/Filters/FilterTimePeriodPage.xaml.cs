/*
 * Code-behind for the time-period filter page; it only loads its compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterTimePeriodPage : FullScreenBaseContentPage
    {
        public FilterTimePeriodPage()
        {
            this.InitializeComponent();
        }
    }
}
