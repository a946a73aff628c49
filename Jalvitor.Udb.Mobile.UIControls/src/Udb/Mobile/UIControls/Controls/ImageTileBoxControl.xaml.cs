/*
 * A tappable tile that shows an icon and a text label; each set-only property forwards its value
 * to a named XAML child, and a tap runs the command given to TapView with its CommandParameter.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class ImageTileBoxControl : Grid
    {
        public string Icon
        {
            set { LeftImage.Source = value; }
        }

        public string Text
        {
            set { TextLabel.Text = value; }
        }

        public ICommand Command
        {
            set { TapView.Command = value; }
        }
        public object CommandParameter
        {
            set { TapView.CommandParameter = value; }
        }
        public ImageTileBoxControl()
        {
            InitializeComponent();
        }
    }
}
