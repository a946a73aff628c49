/*
 * A Grid template whose XAML is compiled at build time, as the XamlCompilation attribute requests,
 * and is loaded in the constructor.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class MarketingHeroTileTemplate : Grid
    {
        public MarketingHeroTileTemplate()
        {
            InitializeComponent();
        }
    }
}
