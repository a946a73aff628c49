/*
 * Code-behind for a sheet page derived from BaseSheetPage, with XAML compiled at build time; the
 * constructor only builds the declared markup and sets no view model here.
 */
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BuyAndSellStockSheet : BaseSheetPage
    {
        public BuyAndSellStockSheet()
        {
            InitializeComponent();
        }
    }
}
