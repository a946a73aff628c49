/*
 * Loads the compiled XAML for the beneficiaries error screen, which gets its behaviour from the
 * markup and its binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.UI.Views;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.ViewModels;
using Jalvitor.Udb.Mobile.UIControls.Pages;
namespace Jalvitor.Udb.Mobile.Pages.Beneficiaries
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class BeneficiariesErrorPage : FullScreenBaseContentPage
    {
        public BeneficiariesErrorPage()
        {
            InitializeComponent();
        }
    }
}
