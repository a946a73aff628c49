using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.ViewModels.Intercepts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.ViewModels.Settings;
using Jalvitor.Udb.Mobile.Core.Utilities.StaticResources;
using Jalvitor.Udb.Mobile.Models.UdbUser;
using Jalvitor.Udb.Mobile.Services.Subscribers;
using Jalvitor.Udb.Mobile.Core.Services;
using Jalvitor.Udb.Mobile.Services.Interfaces;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalInformationConfirmationInterceptPage : ModalBasePage
    {
        /// <summary>
        /// Modal page whose content and bindings come from XAML; base setup runs first, then
        /// InitializeComponent.
        /// </summary>
        public PersonalInformationConfirmationInterceptPage():base()
		{
            InitializeComponent();
        }
    }
}
