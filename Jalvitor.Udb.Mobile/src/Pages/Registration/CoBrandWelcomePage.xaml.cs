/*
 * Full-screen page whose content comes entirely from compiled XAML. Its constructor loads that
 * markup and adds no further logic.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Registration;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Registration
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CoBrandWelcomePage : FullScreenBaseContentPage
    {
        public CoBrandWelcomePage() : base()
        {
            InitializeComponent();
        }
    }
}
