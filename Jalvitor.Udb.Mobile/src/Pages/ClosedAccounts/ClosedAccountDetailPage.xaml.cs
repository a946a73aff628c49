/*
 * Full-screen page for one closed account's details; the constructor only loads the XAML, leaving
 * content and bindings to the markup.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.ClosedAccounts;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.ClosedAccounts
{
    public sealed partial class ClosedAccountDetailPage : FullScreenBaseContentPage
    {
        public ClosedAccountDetailPage()
        {
            InitializeComponent();
        }
    }
}
