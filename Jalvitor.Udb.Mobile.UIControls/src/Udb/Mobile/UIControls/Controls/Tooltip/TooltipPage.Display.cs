using System;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Tooltip
{
    public sealed partial class ToolTipPage
    {
        private bool _isToolTotipDisplaying;

        /// <summary>
        /// Shows the tooltip's bubble under the view it tells of (the point moves it from the view's
        /// place on the page), opening the popup unless it is open, then tells the caller it loaded.
        /// </summary>
        private async Task DisplayPopup(Point point, View viewToDisplayTooltip)
        {
            _isToolTotipDisplaying = true;
            await Device.InvokeOnMainThreadAsync(async () =>
            {
                var position = point;
                for (var element = viewToDisplayTooltip as VisualElement; element != null; element = element.Parent as VisualElement)
                    position = position.Offset(element.X, element.Y);
                created.TranslationY = position.Y + (viewToDisplayTooltip?.Height ?? 0);

                if (!PopupNavigation.Instance.PopupStack.Contains(this))
                    await Navigation.PushPopupAsync(this, false);
                DidLoaded(this, EventArgs.Empty);
            });
        }
    }
}
