/*
 * Code-behind for the entry page for verifying an added account; its constructor only loads the
 * compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MicroDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class VerifyAddAccountEntryPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public VerifyAddAccountEntryPage()
        {
            InitializeComponent();
        }
    }
}
