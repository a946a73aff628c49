using Jalvitor.Udb.Mobile.Pages.Plan.Details;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Pages
{
    /// <summary>
    /// A detail page's list: its consumable view (the page's body), shown once it is laid out, and a row
    /// brought into view when its tile is picked (the page waits for the row's animation in between).
    /// </summary>
    public partial class FullScreenBaseContentPage
    {
        protected bool IsWaitingForRowAnimation { get; private set; }

        /// <summary>The page's list: the scroll view its body holds.</summary>
        protected View ConsumableView => FindScrollView(this);

        static ScrollView FindScrollView(Element element)
        {
            foreach (var child in element.LogicalChildren)
                if ((child as ScrollView ?? FindScrollView(child)) is ScrollView found)
                    return found;
            return null;
        }

        protected void SubscribeAnimateCompletedEvent() => IsWaitingForRowAnimation = true;

        protected void UnSubscribeAnimateCompletedEvent() => IsWaitingForRowAnimation = false;

        protected void AnimateAccountTileRow(Jalvitor.Udb.Mobile.Core.Models.Plan.AccountTileModelType accountTile)
            => (ConsumableView as ScrollView)?.ScrollToElement(accountTile?.Key);

        protected void MakeTableReady()
        {
            if (ConsumableView != null)
                ConsumableView.IsVisible = true;
        }
    }
}

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>An account tile of a detail page's list (its row's key).</summary>
    public sealed class AccountTileModelType
    {
        public string Key { get; set; }
    }
}
