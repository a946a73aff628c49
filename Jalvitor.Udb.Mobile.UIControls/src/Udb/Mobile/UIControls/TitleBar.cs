using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls
{
    /// <summary>
    /// A page's title bar: the items it shows (its title's view).
    /// </summary>
    public class TitleBar : ContentView
    {
        public static readonly BindableProperty TitleItemsProperty =
            BindableProperty.Create(nameof(TitleItems), typeof(View), typeof(TitleBar), null, propertyChanged: (bindable, oldValue, newValue) => ((TitleBar)bindable).Content = (View)newValue);

        public View TitleItems
        {
            get => (View)GetValue(TitleItemsProperty);
            set => SetValue(TitleItemsProperty, value);
        }
    }
}
