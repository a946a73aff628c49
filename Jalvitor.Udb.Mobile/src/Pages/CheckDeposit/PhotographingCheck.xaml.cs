/*
 * Full-screen page for the cheque photographing step; its constructor only loads the XAML, so
 * layout and interaction come from the markup.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Views;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class PhotographingCheck : FullScreenBaseContentPage
    {
        public PhotographingCheck()
        {
            InitializeComponent();
        }
    }
}
