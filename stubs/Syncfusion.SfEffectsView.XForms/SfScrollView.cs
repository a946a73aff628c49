// Stand-in for the SfScrollView that the app's XAML takes from Syncfusion.SfEffectsView.XForms (not served here):
// a Xamarin.Forms scroll view with the scroll-bar and zoom settings the XAML sets.
using Xamarin.Forms;

namespace Syncfusion.XForms.EffectsView
{
    public enum ZoomMode
    {
        Disabled
    }

    public class SfScrollView : ScrollView
    {
        public static readonly BindableProperty ScrollBarVisibilityProperty =
            BindableProperty.Create(nameof(ScrollBarVisibility), typeof(ScrollBarVisibility), typeof(SfScrollView),
                ScrollBarVisibility.Default, propertyChanged: OnScrollBarVisibilityChanged);

        public static readonly BindableProperty ZoomModeProperty =
            BindableProperty.Create(nameof(ZoomMode), typeof(ZoomMode), typeof(SfScrollView), ZoomMode.Disabled);

        /// <summary>Applies to both scroll bars.</summary>
        public ScrollBarVisibility ScrollBarVisibility
        {
            get => (ScrollBarVisibility)GetValue(ScrollBarVisibilityProperty);
            set => SetValue(ScrollBarVisibilityProperty, value);
        }

        public ZoomMode ZoomMode
        {
            get => (ZoomMode)GetValue(ZoomModeProperty);
            set => SetValue(ZoomModeProperty, value);
        }

        private static void OnScrollBarVisibilityChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = (SfScrollView)bindable;
            view.HorizontalScrollBarVisibility = (ScrollBarVisibility)newValue;
            view.VerticalScrollBarVisibility = (ScrollBarVisibility)newValue;
        }
    }
}
