/*
 * Credit score unenroll tile built as a Grid; all of its content comes from its compiled XAML
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public sealed partial class CreditScoreUnenrollTileTemplate : Grid
    {
        public CreditScoreUnenrollTileTemplate()
        {
            InitializeComponent();
        }
    }
}
