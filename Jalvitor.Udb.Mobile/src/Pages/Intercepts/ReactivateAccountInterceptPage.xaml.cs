/*
 * ModalBasePage code-behind; the constructor just calls InitializeComponent to build the page from
 * its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReactivateAccountInterceptPage : ModalBasePage
    {
        public ReactivateAccountInterceptPage()
        {
            InitializeComponent();
        }
    }
}
