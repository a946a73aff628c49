/*
 * Credit summary tile as a Grid whose layout is loaded entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public sealed partial class CreditSummaryTileTemplate : Grid
    {
        public CreditSummaryTileTemplate()
        {
            InitializeComponent();
        }
    }
}
