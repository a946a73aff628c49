/*
 * Code-behind for a small tile shimmer defined in XAML; the constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SmallTileShimmer
    {
        #region Constructor
        public SmallTileShimmer()
        {
            InitializeComponent();
        }
        #endregion
    }
}
