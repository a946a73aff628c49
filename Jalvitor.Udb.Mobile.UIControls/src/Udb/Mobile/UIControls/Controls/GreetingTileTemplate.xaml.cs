/*
 * A StackLayout template whose content is defined entirely in XAML and loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class GreetingTileTemplate : StackLayout
    {
        public GreetingTileTemplate()
        {
            InitializeComponent();
        }
    }
}
