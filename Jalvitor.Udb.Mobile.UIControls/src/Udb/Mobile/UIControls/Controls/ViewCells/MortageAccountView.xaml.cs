/*
 * Code-behind for a stack layout whose constructor only builds the content declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.ViewCells
{
    public partial class MortageAccountView : StackLayout
    {

        public MortageAccountView()
        {
			this.InitializeComponent();
        }
	
    }
}
