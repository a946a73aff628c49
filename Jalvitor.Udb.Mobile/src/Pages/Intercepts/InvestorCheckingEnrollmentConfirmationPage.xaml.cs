/*
 * Code-behind for a ModalBasePage subclass: the constructor chains explicitly to the base
 * constructor, then runs InitializeComponent to build the content declared in XAML.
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
    public partial class InvestorCheckingEnrollmentConfirmationPage : ModalBasePage
    {
        public InvestorCheckingEnrollmentConfirmationPage():base()
		{
            InitializeComponent();
        }
    }
}
