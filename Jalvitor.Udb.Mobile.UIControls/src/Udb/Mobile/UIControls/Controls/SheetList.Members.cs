using System.Linq;
using Jalvitor.Elrilia.Mobile.Core.Models.Observable;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The sheet list's names its code calls on itself: the spoken summary of the list (its
    /// accessibility name), the count of the items selected, and the colours of a row's frame and
    /// label.
    /// </summary>
    public sealed partial class SheetList
    {
        /// <summary>The selected row's border and text: the app's blue (its PrimaryColor, SteelBlue).</summary>
        private const string COLOR_AXOSBLUE = "#4682B4";

        /// <summary>The border of a row not selected: the on-surface colour (black) at 12% opacity.</summary>
        private const string COLOR_BORDER = "#1F000000";

        /// <summary>The text of a row not selected: the on-surface colour (black) at 87% opacity.</summary>
        private const string COLOR_PROFILE_LABEL = "#DE000000";

        private string ContentFrameADADescription
        {
            get => AutomationProperties.GetName(this);
            set => AutomationProperties.SetName(this, value);
        }

        /// <summary>How many items of the list are selected.</summary>
        public int SelectedItemsCount { get; private set; }

        private void UpdateSelectedItemsCount(SheetListItemObservableModel itemSelected, View view) => RefreshSelectedItemsCount();

        private void RefreshSelectedItemsCount()
            => SelectedItemsCount = (GetValue(ItemsSourceProperty) as ObservableRangeCollection<SheetListItemObservableModel>)?.Count(item => item.IsItemSelected) ?? 0;
    }

    /// <summary>
    /// Holds the template the sheet list's rows are shown with (the single-choice or the
    /// check-box one, by the list's type).
    /// </summary>
    public sealed class SheetListSelectionView : ContentView
    {
        public static readonly BindableProperty DataTemplateProperty =
            BindableProperty.Create(nameof(DataTemplate), typeof(DataTemplate), typeof(SheetListSelectionView));

        public DataTemplate DataTemplate
        {
            get => (DataTemplate)GetValue(DataTemplateProperty);
            set => SetValue(DataTemplateProperty, value);
        }
    }
}
