/*
 * Code-behind for the category filter page; it only loads its compiled XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Plan.Filters
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FilterCategoriesPage : FullScreenBaseContentPage
    {
        public FilterCategoriesPage()
        {
            this.InitializeComponent();
        }
    }
}
