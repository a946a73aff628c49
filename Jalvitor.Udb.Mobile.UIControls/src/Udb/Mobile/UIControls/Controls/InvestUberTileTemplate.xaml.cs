/*
 * A Grid built entirely from its compiled XAML, which InitializeComponent loads in the
 * constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestUberTileTemplate : Grid
    {
        public InvestUberTileTemplate()
        {
            InitializeComponent();
        }
    }
}
