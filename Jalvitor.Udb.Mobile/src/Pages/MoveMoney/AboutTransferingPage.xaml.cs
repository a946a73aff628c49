/*
 * Full-screen page whose constructor just builds the controls declared in its XAML.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class AboutTransferingPage : FullScreenBaseContentPage
    {
        public AboutTransferingPage()
        {
            InitializeComponent();
        }
    }
}
