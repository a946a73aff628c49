/*
 * Builds a Grid-based tile whose whole layout comes from its compiled XAML; the constructor only
 * calls `InitializeComponent`.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Syncfusion.SfChart.XForms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class GraphTile : Grid
    {
        public GraphTile()
        {
            InitializeComponent();
        }

    }
}
