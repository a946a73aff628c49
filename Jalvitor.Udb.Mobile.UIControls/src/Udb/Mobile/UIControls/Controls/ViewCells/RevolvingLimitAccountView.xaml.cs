/*
 * Code-behind for a stack layout whose constructor only builds its content declared in XAML.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
    public partial class RevolvingLimitAccountView : StackLayout
    {
        public RevolvingLimitAccountView()
        {
            this.InitializeComponent();
        }
    }
}
