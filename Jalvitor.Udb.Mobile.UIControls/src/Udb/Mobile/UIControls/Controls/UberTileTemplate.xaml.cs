/*
 * A Grid whose content comes wholly from its compiled XAML, loaded in the constructor.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class UberTileTemplate : Grid
    {
        public UberTileTemplate()
        {
            InitializeComponent();
        }
    }
}
