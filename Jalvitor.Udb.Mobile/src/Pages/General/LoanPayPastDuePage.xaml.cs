/*
 * Code-behind for a FullScreenBaseContentPage; constructing it runs InitializeComponent, which
 * builds the controls described in the paired XAML file.
 */
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.Core.ViewModels.General;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages.General
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoanPayPastDuePage : FullScreenBaseContentPage
    {
        public LoanPayPastDuePage()
        {
            InitializeComponent();
        }
    }
}
