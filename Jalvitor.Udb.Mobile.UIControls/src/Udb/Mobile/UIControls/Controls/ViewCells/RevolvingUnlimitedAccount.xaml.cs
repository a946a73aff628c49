/*
 * Code-behind for a stack layout whose constructor only builds the content declared in its XAML.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
    public partial class RevolvingUnlimitedAccountView : StackLayout
    {
        public RevolvingUnlimitedAccountView()
        {
            this.InitializeComponent();
        }
    }
}
