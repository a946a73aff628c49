/*
 * Full-screen page whose constructor only builds the controls declared in its XAML markup.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.MoveMoney
{
    public partial class TransferDetailsPage : FullScreenBaseContentPage
    {
        public TransferDetailsPage()
        {
            InitializeComponent();
        }
    }
}
