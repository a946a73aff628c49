/*
 * Grid tile with no logic of its own; all its content comes from XAML that the constructor loads.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan
{
    public partial class CategoriesTransactionsTileTemplate : Grid
    {
        public CategoriesTransactionsTileTemplate()
        {
            InitializeComponent();
        }
    }
}
