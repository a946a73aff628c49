/*
 * Full-screen page with no logic of its own beyond loading its XAML-declared controls.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class AboutTransferingDetailPage : FullScreenBaseContentPage
    {
        public AboutTransferingDetailPage()
        {
            InitializeComponent();
        }
    }
}
