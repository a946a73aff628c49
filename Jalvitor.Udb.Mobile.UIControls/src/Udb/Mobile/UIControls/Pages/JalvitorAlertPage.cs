using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// The alert popup: its content stands on an outer background, which a tooltip opened over the
    /// alert is placed against (ToolTipPage.GetParentView).
    /// </summary>
    public class JalvitorAlertPage : PopupPage
    {
        public readonly Grid outBackground = new Grid();

        public JalvitorAlertPage()
        {
            Content = outBackground;
        }
    }
}
