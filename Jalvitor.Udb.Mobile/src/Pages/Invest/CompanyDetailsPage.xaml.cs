/*
 * Code-behind for a full-screen page with XAML compiled at build time; its constructor builds the
 * markup tree and adds no logic or bindings of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.ViewModels.Invest;
using Jalvitor.Udb.Models.JalvitorClearing;

namespace Jalvitor.Udb.Mobile.Pages.Invest
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class CompanyDetailsPage : FullScreenBaseContentPage
    {
        public CompanyDetailsPage()
        {
            InitializeComponent();
        }
    }
}
