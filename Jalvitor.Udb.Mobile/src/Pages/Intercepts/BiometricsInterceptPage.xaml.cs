/*
 * Code-behind for a modal page that only loads its compiled XAML, which supplies all layout and
 * bindings.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Intercepts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricsInterceptPage : ModalBasePage
    {
        public BiometricsInterceptPage()
        {
            InitializeComponent();
        }

    }
}
