using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class AddAndEditListVisualStateManagerBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(AddAndEditListVisualStateManagerBehavior), false, propertyChanged: IsSelectedPropertyChanged);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(AddAndEditListVisualStateManagerBehavior), false, propertyChanged: IsEnabledPropertyChanged);

        #region - IsSelected -
        public bool IsSelected { set => SetValue(IsSelectedProperty, value); }

        private static void IsSelectedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is AddAndEditListVisualStateManagerBehavior uiControl))
                return;

            var states = bool.TryParse(newValue?.ToString(), out bool isSelected) && isSelected ? nameof(States.Selected) : nameof(States.DefaultState);
            bool hasSet = VisualStateManager.GoToState(uiControl.AssociatedObject, states);

#if DEBUG
            if (!hasSet)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(States).Pluralize());
#endif
        }
        #endregion

        #region - IsEnabled -
        public bool IsEnabled { set => SetValue(IsEnabledProperty, value); }

        private static void IsEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is AddAndEditListVisualStateManagerBehavior uiControl))
                return;

            bool hasSet = VisualStateManager.GoToState(uiControl.AssociatedObject, newValue.ToString().ToBoolOrDefault()  ? nameof(CommonStates.Normal) : nameof(CommonStates.Disabled));

#if DEBUG
            if (!hasSet)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }
        #endregion
    }
}
