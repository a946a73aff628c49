using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The box of one segmented control option; IsActive puts it in the Selected visual state
    /// (else Normal), for the styles that set one.
    /// </summary>
    public sealed class SegmentedOptionContainer : StackLayout
    {
        public static readonly BindableProperty IsActiveProperty = BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(SegmentedOptionContainer), false,
            propertyChanged: (bindable, oldValue, newValue) => VisualStateManager.GoToState((SegmentedOptionContainer)bindable, (bool)newValue ? VisualStateManager.CommonStates.Selected : VisualStateManager.CommonStates.Normal));

        public bool IsActive
        {
            get => (bool)GetValue(IsActiveProperty);
            set => SetValue(IsActiveProperty, value);
        }
    }
}
