/*
 * Tappable nudge tile whose set-only properties write the tap command, its parameter and the label
 * text directly to elements from its XAML.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class UberTileSystemNudge : Grid
    {
        public ICommand Command { set => pan_Tapabled.Command = value; }
        public object CommandParameter { set => pan_Tapabled.CommandParameter = value; }
        public string Text { set => lbl_PleaseNow.Text = value; }

        public UberTileSystemNudge()
        {
            InitializeComponent();
        }
    }
}
