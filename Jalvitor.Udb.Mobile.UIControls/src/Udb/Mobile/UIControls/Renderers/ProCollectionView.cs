using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Renderers
{
    /// <summary>
    /// A collection view shown as a carousel: its platform renderer sets the item and the position
    /// it scrolled to, and both bind back to the page.
    /// </summary>
    public sealed class ProCollectionView : CollectionView
    {
        public static readonly BindableProperty CurrentItemProperty =
            BindableProperty.Create(nameof(CurrentItem), typeof(object), typeof(ProCollectionView), null, BindingMode.TwoWay);

        public static readonly BindableProperty CurrentItemIndexProperty =
            BindableProperty.Create(nameof(CurrentItemIndex), typeof(int), typeof(ProCollectionView), 0, BindingMode.TwoWay);

        public object CurrentItem
        {
            get => GetValue(CurrentItemProperty);
            set => SetValue(CurrentItemProperty, value);
        }

        public int CurrentItemIndex
        {
            get => (int)GetValue(CurrentItemIndexProperty);
            set => SetValue(CurrentItemIndexProperty, value);
        }
    }
}
