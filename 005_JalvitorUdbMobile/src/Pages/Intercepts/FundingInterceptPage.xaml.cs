using Jalvitor.Udb.Mobile.ViewModels.Intercepts;
using Jalvitor.Udb.Mobile.ViewModels.Settings;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Constants = Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FundingInterceptPage : ModalBasePage
    {
        /// <summary>
        /// Modal intercept page; its layout and bindings live in the XAML, so this constructor only
        /// builds that tree.
        /// </summary>
        public FundingInterceptPage()
        {
            InitializeComponent();
        }
    }
}
