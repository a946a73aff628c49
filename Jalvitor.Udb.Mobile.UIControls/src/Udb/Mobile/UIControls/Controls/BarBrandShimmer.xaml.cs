/*
 * Code-behind for a shimmer view whose look is defined in XAML; its constructor only loads that
 * markup.
 */
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class BarBrandShimmer
    {
        #region Constructors
        public BarBrandShimmer()
        {
            InitializeComponent();
        }
        #endregion
    }
}
