/*
 * Extends UberTile with its own compiled XAML, which the constructor loads.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class InvestUberTile : UberTile
    {
        public InvestUberTile()
        {
            InitializeComponent();
        }
    }
}
