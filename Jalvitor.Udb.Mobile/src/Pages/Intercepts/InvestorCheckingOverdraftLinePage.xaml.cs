/*
 * ModalBasePage subclass; the constructor calls the base constructor explicitly and then
 * InitializeComponent, adding no behaviour beyond what the XAML declares.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Constants;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvestorCheckingOverdraftLinePage : ModalBasePage
    {
        public InvestorCheckingOverdraftLinePage():base()
		{
            InitializeComponent();
        }
    }
}
