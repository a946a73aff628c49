/*
 * Builds a modal page from an item template and modal options: a close button first, then the
 * template's title and description, an optional action button, then one button per option button,
 * all stacked inside a scroll view. Every button's click awaits its handler. Closing pops the page
 * only when it sits on the modal stack, then runs the options' close callback.
 */
using System.Linq;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Helpers
{
    /// <summary>
    /// The content modal of the layout manager: the item's title and description, its action
    /// button (the signed-in one when the item has it), the modal's own buttons and its close
    /// button; closing it runs the modal's close event.
    /// </summary>
    public sealed class AssetModalPage : ContentPage, IAssetModalInstance
    {
        /// <summary>
        /// Kept so RemoveAsync can reach the close event after construction; it may be null, and
        /// each use guards it with a null-conditional.
        /// </summary>
        private readonly AssetModalOptions _options;

        public AssetModalPage(AssetItemTemplate template, AssetTemplateReplacementData replacementData, AssetModalOptions options)
        {
            _options = options;
            Title = options?.Title;
            var layout = new StackLayout { Padding = 20, Spacing = 12 };
            var close = new Button { AutomationId = "AssetModalCloseButton" };
            close.Clicked += async (sender, args) => await RemoveAsync();
            layout.Children.Add(close);
            layout.Children.Add(new Label { Text = template.Title, FontAttributes = FontAttributes.Bold });
            layout.Children.Add(new Label { Text = template.Description });
            // The signed-in title wins whenever it is non-empty: with LoggedInActionButtonTitle
            // "Manage" and ActionButtonTitle "Open" the button reads "Manage"; with both empty no
            // action button is added.
            var action = string.IsNullOrEmpty(template.LoggedInActionButtonTitle) ? template.ActionButtonTitle : template.LoggedInActionButtonTitle;
            if (!string.IsNullOrEmpty(action))
            {
                var button = new Button { Text = action };
                // A missing Events or onTapActionButton, or a null task returned by it, falls back
                // to a completed task, so the await never meets null.
                button.Clicked += async (sender, args) => await (template.Events?.onTapActionButton?.Invoke(action) ?? Task.CompletedTask);
                layout.Children.Add(button);
            }
            foreach (var assetButton in options?.AssetButtons ?? new AssetModalButton[0])
            {
                // A null TextColor falls back to black.
                var button = new Button { Text = assetButton.Title, TextColor = Color.FromHex(assetButton.TextColor ?? "#000000") };
                button.Clicked += async (sender, args) => await (assetButton.OnClicked?.Invoke() ?? Task.CompletedTask);
                layout.Children.Add(button);
            }
            Content = new ScrollView { Content = layout };
        }

        public async Task RemoveAsync()
        {
            // Pops only when this page is on the modal stack; the close event below runs either
            // way.
            if (Navigation.ModalStack.Contains(this))
                await Navigation.PopModalAsync();
            await (_options?.AssetModalEvents?.onClose?.Invoke() ?? Task.CompletedTask);
        }
    }
}
