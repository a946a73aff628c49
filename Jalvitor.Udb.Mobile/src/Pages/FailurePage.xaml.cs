/*
 * Code-behind for a full-screen page built from XAML compiled at build time; its appearing and
 * disappearing overrides only call the base page, so all lifecycle handling stays with the base.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class FailurePage : FullScreenBaseContentPage
    {
        public FailurePage()
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }
}
