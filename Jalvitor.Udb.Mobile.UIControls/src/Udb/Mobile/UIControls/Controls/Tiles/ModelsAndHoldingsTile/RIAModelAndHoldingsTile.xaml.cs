/*
 * Code-behind for a StackLayout whose content is defined in XAML; the constructor only loads that
 * markup.
 */
using SkiaSharp;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.ModelsAndHoldingsTile
{
    public sealed partial class RIAModelAndHoldingsTile : StackLayout
    {
        public RIAModelAndHoldingsTile()
        {
            InitializeComponent();
        }
    }
}
