/*
 * Code-behind for a full-screen page that names its base class by full namespace; its constructor
 * only builds the compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels.Invest;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class ExchangeAgreementsPage : Jalvitor.Udb.Mobile.UIControls.Pages.FullScreenBaseContentPage
    {
        public ExchangeAgreementsPage()
        {
            InitializeComponent();
        }
    }
}
