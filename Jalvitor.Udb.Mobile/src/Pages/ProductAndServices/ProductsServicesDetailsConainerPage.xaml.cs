/*
 * Code-behind for the products and services details container page; it only loads its compiled
 * XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ProductsServicesDetailsContainerPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public ProductsServicesDetailsContainerPage()
        {
            this.InitializeComponent();
        }
    }
}
