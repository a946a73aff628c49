/*
 * A Grid tile whose content is defined entirely in XAML and is loaded on construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class MessagingAlertTile : Grid
    {
        public MessagingAlertTile()
        {
            InitializeComponent();
        }
    }
}
