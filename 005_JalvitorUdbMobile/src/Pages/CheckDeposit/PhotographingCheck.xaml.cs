using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.UIControls.Popups;
using Jalvitor.Udb.Mobile.UIControls.Views;
using Jalvitor.Udb.Mobile.ViewModels.CheckDeposit;
using Rg.Plugins.Popup.Services;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Util.Attribute;
using Jalvitor.Udb.Mobile.Core.Util.Http;
using Jalvitor.Udb.Mobile.Core.Util.Task;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class PhotographingCheck : FullScreenBaseContentPage
    {
        /// <summary>
        /// Camera step for photographing the cheque; this code-behind does nothing beyond loading
        /// the XAML layout.
        /// </summary>
        public PhotographingCheck()
        {
            InitializeComponent();
        }
    }
}
