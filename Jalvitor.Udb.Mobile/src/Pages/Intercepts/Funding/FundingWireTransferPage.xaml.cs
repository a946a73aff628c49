/*
 * ModalBasePage subclass whose code-behind just builds the XAML-declared controls through
 * InitializeComponent when the page is created.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts.Funding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundingWireTransferPage : ModalBasePage
    {
        public FundingWireTransferPage()
        {
            InitializeComponent();
        }
    }
}
