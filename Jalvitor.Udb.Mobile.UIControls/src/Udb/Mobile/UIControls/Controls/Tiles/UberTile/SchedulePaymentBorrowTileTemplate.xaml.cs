/*
 * Code-behind for a Grid whose content is defined in compiled XAML; the constructor only loads
 * that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tiles.UberTile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SchedulePaymentBorrowTileTemplate : Grid
    {
        public SchedulePaymentBorrowTileTemplate()
        {
            InitializeComponent();
        }
    }
}
