/*
 * Code-behind for a full-screen page whose XAML is compiled at build time. It hides the shell tab
 * bar before loading its layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewP2PTransferPage : FullScreenBaseContentPage
    {
        public ReviewP2PTransferPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
        }
    }
}
