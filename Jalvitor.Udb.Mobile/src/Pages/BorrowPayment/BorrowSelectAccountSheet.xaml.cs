/*
 * Sheet page code that loads its XAML, then assigns a new view model, and replaces the base
 * position and layout steps with empty overrides.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class BorrowSelectAccountSheet : BaseSheetPage
    {
        public BorrowSelectAccountSheet()
        {
            var vm = new BorrowSelectAccountSheetViewModel();
            InitializeComponent();
            ViewModel = vm;
        }

        /// <summary>
        /// This override does not call the base, so no default position is set here.
        /// </summary>
        protected sealed override void SetDefaultPosition()
        {
        }

        protected sealed override void SetLayoutOptions()
        {
        }
    }

}
