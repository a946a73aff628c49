/*
 * Code-behind for a page derived from ModalBasePage; the constructor loads the XAML-declared
 * content and adds no behaviour of its own.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts.Funding
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundingMailACheckPage : ModalBasePage
    {
        public FundingMailACheckPage()
        {
            InitializeComponent();
        }
    }
}
