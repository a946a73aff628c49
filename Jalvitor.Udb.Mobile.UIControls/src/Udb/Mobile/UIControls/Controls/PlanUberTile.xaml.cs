/*
 * A Grid laid out by its XAML. Unlike its sibling controls, it has no XamlCompilation attribute.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class PlanUberTile : Grid
    {
        public PlanUberTile()
        {
            InitializeComponent();
        }
    }
}
