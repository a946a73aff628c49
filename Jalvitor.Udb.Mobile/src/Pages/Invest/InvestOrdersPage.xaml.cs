/*
 * Code-behind for a XAML page deriving from FullScreenBaseContentPage. It holds no state or
 * handlers, and its constructor only creates the page's declared controls through
 * InitializeComponent.
 */
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Mobile.UIControls.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestOrdersPage : FullScreenBaseContentPage
    {
        public InvestOrdersPage() : base()
        {
            InitializeComponent();
        }
    }
}
