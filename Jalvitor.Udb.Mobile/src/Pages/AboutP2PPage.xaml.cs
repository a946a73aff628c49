/*
 * Code-behind for a full-screen page that hides the shell tab bar, then loads its XAML layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class AboutP2PPage : FullScreenBaseContentPage
    {
        public AboutP2PPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
        }
    }
}
