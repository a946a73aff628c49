/*
 * Code-behind for a page derived from ModalBasePage; construction runs the base constructor, then
 * InitializeComponent builds the controls declared in the XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Services;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalInformationConfirmationInterceptPage : ModalBasePage
    {
        public PersonalInformationConfirmationInterceptPage():base()
		{
            InitializeComponent();
        }
    }
}
