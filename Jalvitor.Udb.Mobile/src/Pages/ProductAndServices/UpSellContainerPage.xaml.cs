/*
 * Code-behind for the up-sell container page; it only loads its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.ProductAndServices
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class UpSellContainerPage : UIControls.Pages.FullScreenBaseContentPage
    {
        public UpSellContainerPage()
        {
            this.InitializeComponent();
        }
    }
}
