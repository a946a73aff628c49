/*
 * Code-behind for the micro-deposit success screen; the constructor only loads the compiled XAML
 * and attaches no handlers.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MicroDepositSuccessPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public MicroDepositSuccessPage()
        {
            InitializeComponent();
        }
    }
}
