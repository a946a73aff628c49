using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.DirectDeposit
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class LandingPage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Only loads the compiled XAML layout; all behaviour comes from the base page and
        /// bindings.
        /// </summary>
        public LandingPage()
        {
            InitializeComponent();
        }
    }
}
