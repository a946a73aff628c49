/*
 * Grid wrapper whose two set-only properties pass a height request and a background color to its
 * inner separator element, without keeping either value.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
	public partial class Separator : Grid
	{
		public double SeparatorHeight { set => separator.HeightRequest = value; }
        public Color SeparatorColor { set => separator.BackgroundColor = value; }

        public Separator()
        {
            InitializeComponent();
        }
    }
}
