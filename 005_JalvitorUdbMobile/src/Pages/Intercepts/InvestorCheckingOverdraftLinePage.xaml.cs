using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.ViewModels.Intercepts;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Services.Interfaces;
using Jalvitor.Udb.Mobile.Core.Models.Responses.AcountManager;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Models.Responses.DesktopSecCore;
using Jalvitor.Udb.Mobile.Core.Utilities.StaticResources;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InvestorCheckingOverdraftLinePage : ModalBasePage
    {
        /// <summary>
        /// Modal page built from XAML; base constructor runs first so modal setup is in place
        /// before content loads.
        /// </summary>
        public InvestorCheckingOverdraftLinePage():base()
		{
            InitializeComponent();
        }
    }
}
