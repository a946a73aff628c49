/*
 * Grid tile with compiled XAML and no logic of its own; the constructor only runs
 * InitializeComponent.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreditScoreUberTileTemplate : Grid
    {
        public CreditScoreUberTileTemplate()
        {
            InitializeComponent();
        }
    }
}
