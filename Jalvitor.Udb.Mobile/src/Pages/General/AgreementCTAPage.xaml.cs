/*
 * Code-behind for a full-screen page built from XAML; no logic lives here, and the constructor
 * just calls InitializeComponent to create the declared controls.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels.General;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.General;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AgreementCTAPage : FullScreenBaseContentPage
    {
        public AgreementCTAPage()
        {
            InitializeComponent();
        }
    }
}
