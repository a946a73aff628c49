// Stand-in for Syncfusion.XForms.Shimmer in Syncfusion.Core.XForms (not served here): only the members this app
// uses. While IsActive the placeholder view (if any) shows in place of the content.
using Xamarin.Forms;

namespace Syncfusion.XForms.Shimmer
{
    public class SfShimmer : ContentView
    {
        public static readonly BindableProperty IsActiveProperty =
            BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(SfShimmer), true,
                propertyChanged: (b, o, n) => ((SfShimmer)b).UpdateViews());

        public static readonly BindableProperty CustomViewProperty =
            BindableProperty.Create(nameof(CustomView), typeof(View), typeof(SfShimmer), null,
                propertyChanged: (b, o, n) => ((SfShimmer)b).UpdateViews());

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }

        /// <summary>The placeholder shown while loading.</summary>
        public View CustomView
        {
            get => (View)GetValue(CustomViewProperty);
            set => SetValue(CustomViewProperty, value);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == ContentProperty.PropertyName)
                UpdateViews();
        }

        private void UpdateViews()
        {
            var placeholder = CustomView;
            if (placeholder == null)
                return;
            if (Content != null)
                Content.IsVisible = !IsActive;
            placeholder.IsVisible = IsActive;
        }
    }
}
