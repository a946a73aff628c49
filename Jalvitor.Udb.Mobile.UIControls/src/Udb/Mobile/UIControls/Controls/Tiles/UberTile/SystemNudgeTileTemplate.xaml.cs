/*
 * Code-behind for a Grid whose content is defined in XAML; the constructor only loads that markup.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile
{
    public sealed partial class SystemNudgeTileTemplate : Grid
    {
        public SystemNudgeTileTemplate()
        {
            InitializeComponent();
        }
    }
}
