/*
 * A full-screen page that builds its XAML-declared view when constructed and holds no other logic.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    public sealed partial class AccountBalanceDetailPage : FullScreenBaseContentPage
    {
        public AccountBalanceDetailPage()
        {
            InitializeComponent();
        }
    }
}
