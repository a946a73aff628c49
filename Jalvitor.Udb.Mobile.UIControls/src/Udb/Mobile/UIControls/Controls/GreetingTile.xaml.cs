/*
 * A Grid-based tile whose whole layout comes from its XAML, loaded by InitializeComponent.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class GreetingTile : Grid
    {
        public GreetingTile()
        {
            InitializeComponent();
        }
    }
}
