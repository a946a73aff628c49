/*
 * A grid template whose layout lives in compiled XAML; the code-behind only loads that markup when
 * it is constructed.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillboardTileTemplate : Grid
    {
        public BillboardTileTemplate()
        {
            InitializeComponent();
        }
    }
}
