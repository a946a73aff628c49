/*
 * Code-behind for the product sales page; its constructor only loads the XAML layout.
 */
using Jalvitor.Elrilia.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Xamarin.Essentials;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class ProductSalesPage : BaseContentPage
    {
        public ProductSalesPage()
        {
            InitializeComponent();
        }
    }
}
