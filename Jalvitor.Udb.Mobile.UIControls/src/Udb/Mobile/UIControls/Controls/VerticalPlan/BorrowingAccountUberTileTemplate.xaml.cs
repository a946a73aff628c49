/*
 * Code-behind for a Grid tile whose layout and bindings all live in its XAML; the constructor only
 * builds that markup.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    public partial class BorrowingAccountUberTileTemplate : Grid
    {
        public BorrowingAccountUberTileTemplate()
        {
            InitializeComponent();
        }
    }
}
