/*
 * Full-screen page whose content comes entirely from its build-time compiled XAML, loaded by the
 * constructor.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class NightlyProcessingDialogMessagePage : FullScreenBaseContentPage
    {
        public NightlyProcessingDialogMessagePage()
        {
            InitializeComponent();
        }
    }
}
