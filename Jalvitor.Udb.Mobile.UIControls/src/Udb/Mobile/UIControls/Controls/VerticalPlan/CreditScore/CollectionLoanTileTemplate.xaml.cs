/*
 * Grid tile defined wholly in XAML, which the XamlCompilation attribute compiles at build time;
 * the constructor only loads it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CollectionLoanTileTemplate : Grid
    {
        public CollectionLoanTileTemplate()
        {
            InitializeComponent();
        }
    }
}
