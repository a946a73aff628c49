using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The models and holdings tile's view (its XAML, which the first commit leaves out): the title,
    /// the models and holdings body with its sort button, and the expand and collapse button, which
    /// runs the tile's expand command and then shows or hides the list.
    /// </summary>
    public sealed partial class ModelsAndHoldingsTile
    {
        private Label ModelsAndHoldingTitle;
        private ModelsAndHoldings.ModelsAndHoldingsView ModelsAndHoldingsView;
        private ExpandButton ExpandAndCollapseButton;
        private SortedButton SortedButton;

        private void InitializeComponent()
        {
            ModelsAndHoldingTitle = new Label();
            ModelsAndHoldingsView = new ModelsAndHoldings.ModelsAndHoldingsView();
            SortedButton = ModelsAndHoldingsView.SortedButton;
            ExpandAndCollapseButton = new ExpandButton();
            ExpandAndCollapseButton.Clicked += (sender, e) =>
            {
                ModelsAndHoldingsView.ExpandCommand?.Execute(null);
                ExpandAction();
            };
            Children.Add(new StackLayout { Children = { ModelsAndHoldingTitle, ModelsAndHoldingsView, ExpandAndCollapseButton } });
        }

        /// <summary>A button with its image given by the image's name.</summary>
        private sealed class ExpandButton : Button
        {
            public string Source { set => ImageSource = value; }
        }
    }
}
