/*
 * Sheet page code that loads its XAML, then assigns a new view model, and overrides the base
 * position and layout steps with empty bodies.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.ViewModels.BorrowPayment;

namespace Jalvitor.Udb.Mobile.Pages.BorrowPayment
{
    public sealed partial class SelectFrequencySheet : BaseSheetPage
    {
        public SelectFrequencySheet()
        {
            var vm = new SelectFrequencySheetViewModel();
            InitializeComponent();
            ViewModel = vm;
        }

        /// <summary>
        /// Neither override calls the base, so this sheet sets no default position or layout
        /// options of its own.
        /// </summary>
        protected sealed override void SetDefaultPosition()
        {
        }

        protected sealed override void SetLayoutOptions()
        {
        }
    }
}
