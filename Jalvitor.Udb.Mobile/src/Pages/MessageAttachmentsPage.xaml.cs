/*
 * Code-behind for a full-screen page that hides the shell tab bar before loading its XAML layout.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public partial class MessageAttachmentsPage : FullScreenBaseContentPage
    {
        public MessageAttachmentsPage()
        {
            Shell.SetTabBarIsVisible(this, false);
            InitializeComponent();
        }
    }
}
