/*
 * Full-screen terms page whose content is declared in XAML compiled at build time; the constructor
 * does nothing but build that content.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TermsAndConditionsDirectDepositPage : FullScreenBaseContentPage
    {
        public TermsAndConditionsDirectDepositPage()
        {
            InitializeComponent();
        }
    }
}
