/*
 * Code-behind for a ModalBasePage subclass; creating it loads the XAML-declared controls, and no
 * further logic lives here.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SecurityQuestionsInterceptPage : ModalBasePage
    {
        public SecurityQuestionsInterceptPage()
        {
            InitializeComponent();
        }
    }
}
