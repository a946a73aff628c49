/*
 * Code-behind for the micro-deposit add-account success screen; the constructor only loads its
 * compiled XAML and attaches no commands.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MicroDepositAddAccountSuccessPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public MicroDepositAddAccountSuccessPage()
        {
            InitializeComponent();
        }
    }
}
