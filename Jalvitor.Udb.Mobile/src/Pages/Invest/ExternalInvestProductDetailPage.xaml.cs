/*
 * Code-behind for a XAML page built on FullScreenBaseContentPage. Its only logic is the
 * constructor, whose InitializeComponent call creates the controls and bindings declared in the
 * page's markup.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public sealed partial class ExternalInvestProductDetailPage : FullScreenBaseContentPage
    {
        public ExternalInvestProductDetailPage ()
        {
            InitializeComponent ();
        }
    }
}
