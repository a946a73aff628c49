/*
 * Code-behind for the brokerage transfer confirmation popup; its constructor only loads the page's
 * compiled XAML and attaches no handlers.
 */
using Jalvitor.Udb.Mobile.Core.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BrokerageTransferConfirmationPage : Jalvitor.Udb.Mobile.UIControls.Pages.ModalBasePage
    {
        public BrokerageTransferConfirmationPage()
        {
            InitializeComponent();
        }
    }
}
