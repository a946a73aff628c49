/*
 * Tile control whose set-only properties push the corner radius, icon, icon background, title and
 * tap command straight onto elements from its XAML.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public partial class SimpleUberTile : Grid
    {
        public CornerRadius CornerRadius { set => cont_SystemNudge.CornerRadius = value; }
        public Color IconBackgroundColor { set => svgImg_Icon.BackgroundColor = value; }
        public string Icon { set => svgImg_Icon.SvgIcon = value; }
        public string Title { set => lbl_Title.Text = value; }
        /// <summary>
        /// Command and CommandParameter both go to the same pan_Tapabled recognizer, so the
        /// parameter set here is the one that command receives.
        /// </summary>
        public ICommand Command { set => pan_Tapabled.Command = value; }
        public object CommandParameter { set => pan_Tapabled.CommandParameter = value; }

        public SimpleUberTile()
        {
            InitializeComponent();
        }
    }
}
