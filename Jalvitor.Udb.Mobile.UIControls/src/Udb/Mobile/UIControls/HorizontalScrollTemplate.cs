using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// A list that scrolls sideways: its items, header and footer templates, and the space
    /// between its items.
    /// </summary>
    public class HorizontalScrollTemplate : CollectionView
    {
        public static readonly BindableProperty ItemSpacingProperty =
            BindableProperty.Create(nameof(ItemSpacing), typeof(double), typeof(HorizontalScrollTemplate), 0d, propertyChanged: (bindable, oldValue, newValue) => ((HorizontalScrollTemplate)bindable).SetLayout((double)newValue));

        public HorizontalScrollTemplate() => SetLayout(ItemSpacing);

        public double ItemSpacing
        {
            get => (double)GetValue(ItemSpacingProperty);
            set => SetValue(ItemSpacingProperty, value);
        }

        private void SetLayout(double itemSpacing) => ItemsLayout = new LinearItemsLayout(ItemsLayoutOrientation.Horizontal) { ItemSpacing = itemSpacing };
    }
}
