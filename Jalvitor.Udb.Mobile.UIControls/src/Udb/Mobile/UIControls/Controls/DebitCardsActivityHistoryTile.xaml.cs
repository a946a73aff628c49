/*
 * A tile derived from UberTile whose layout comes from compiled XAML; the constructor only loads
 * that markup, and everything else is inherited from UberTile.
 */
using Jalvitor.Udb.Mobile.Core.Models.Observable;
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DebitCardsActivityHistoryTile : UberTile
    {
        #region Constructors
        public DebitCardsActivityHistoryTile()
        {
            InitializeComponent();
        }
        #endregion
    }
}
