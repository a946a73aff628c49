/*
 * A grid template laid out in compiled XAML; its constructor only runs InitializeComponent to
 * build the children from the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DebitCardsActivityHistoryTileTemplate : Grid
    {
        #region Constructors
        public DebitCardsActivityHistoryTileTemplate()
        {
            InitializeComponent();
        }
        #endregion
    }
}
