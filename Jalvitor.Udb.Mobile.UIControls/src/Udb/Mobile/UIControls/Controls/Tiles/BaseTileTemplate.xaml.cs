/*
 * Code-behind for a grid tile template whose constructor only builds the layout declared in XAML,
 * compiled at build time.
 */
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseTileTemplate : Grid
    {
        public BaseTileTemplate()
        {
            InitializeComponent();
        }
	}
}
