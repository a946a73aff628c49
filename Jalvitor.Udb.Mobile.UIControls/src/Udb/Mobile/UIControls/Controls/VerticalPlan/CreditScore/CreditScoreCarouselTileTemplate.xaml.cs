/*
 * Grid tile whose content comes only from its XAML; constructing it just runs InitializeComponent.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.VerticalPlan.CreditScore
{
    public partial class CreditScoreCarouselTileTemplate : Grid
    {
        public CreditScoreCarouselTileTemplate()
        {
            InitializeComponent();
        }
    }
}
