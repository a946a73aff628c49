/*
 * List-row tile that passes its title, description, icon and tap command to elements from its
 * compiled XAML.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UberTileList : Grid
    {
        /// <summary>
        /// True hides sct_NextIcon and false shows it, so passing true for the final row removes
        /// its trailing icon. If the property is never set, the XAML visibility stays.
        /// </summary>
        public bool IsLastItem { set => sct_NextIcon.IsVisible = !value; }
        public ICommand Command { set => pan_Tapabled.Command = value; }
        public object CommandParameter { set => pan_Tapabled.CommandParameter = value; }
        public string Title { set => lbl_Title.Text = value; }
        public string Description { set => lbl_Description.Text = value; }
        public string Icon { set => svgImg_Icon.SvgIcon = value; }

        public UberTileList()
        {
            InitializeComponent();
        }
    }
}
