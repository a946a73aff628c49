/*
 * Code-behind for a ModalBasePage subclass whose constructor does nothing but load its XAML
 * content.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MicrodepositsIntercept : ModalBasePage
    {
        public MicrodepositsIntercept()
        {
            InitializeComponent();
        }
    }
}
