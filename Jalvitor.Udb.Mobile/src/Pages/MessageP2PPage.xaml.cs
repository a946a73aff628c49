/*
 * Code-behind for a full-screen page that hides the shell tab bar and loads its XAML layout. It
 * binds no view model in code.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class MessageP2PPage : FullScreenBaseContentPage
    {
        public MessageP2PPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
        }
    }
}
