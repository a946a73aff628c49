using Jalvitor.Udb.Mobile.Core.Settings;
using Jalvitor.Udb.Mobile.UIControls.Pages;
using Jalvitor.Udb.Mobile.Utilities.Helpers;
using DIPS.Xamarin.UI.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.Pages
{
    [XamlFilePath("Pages/BeneficiaryToolTipPage.xaml")]
    public sealed partial class BeneficiaryToolTipPage : FullScreenBaseContentPage
    {
        public BeneficiaryToolTipPage()
        {
            // The tooltip content comes from the XAML file, which is loaded here and nowhere else
            // in this class.
            InitializeComponent();
        }
    }
}
