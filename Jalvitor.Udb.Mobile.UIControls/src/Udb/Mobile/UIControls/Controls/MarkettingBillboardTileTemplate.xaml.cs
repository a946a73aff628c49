/*
 * A grid template for the marketing billboard tile, laid out in compiled XAML; the constructor
 * only loads that markup.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MarkettingBillboardTileTemplate : Grid
    {
		#region Constructors
        public MarkettingBillboardTileTemplate()
        {
            InitializeComponent();
        }
		#endregion
	}
}
