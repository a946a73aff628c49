using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TrendingTileTemplate : Grid
    {
        /// <summary>
        /// Wraps the XAML layout. All content and bindings are declared in the XAML.
        /// </summary>
        public TrendingTileTemplate()
        {
            InitializeComponent();
        }
    }
}
