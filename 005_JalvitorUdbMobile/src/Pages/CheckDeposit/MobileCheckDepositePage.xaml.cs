using Jalvitor.Extensions;
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.CheckDeposit
{
    public sealed partial class MobileCheckDepositePage : FullScreenBaseContentPage
    {
        /// <summary>
        /// Entry page of the mobile cheque deposit flow; the page and its view model are set up in
        /// the XAML.
        /// </summary>
        public MobileCheckDepositePage()
        {
            InitializeComponent();
        }
    }
}
