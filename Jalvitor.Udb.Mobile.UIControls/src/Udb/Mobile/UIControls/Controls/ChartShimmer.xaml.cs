/*
 * Code-behind for a chart shimmer defined in XAML; the constructor only loads the markup.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class ChartShimmer
    {
        #region Constructor
        public ChartShimmer()
        {
            InitializeComponent();
        }
        #endregion
    }
}
