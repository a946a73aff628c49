using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorDatePickerVisualStateManagerBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorDatePickerVisualStateManagerBehavior), true, propertyChanged: IsValidPropertyChanged);
        public static readonly BindableProperty IsDatePickerEnabledProperty = BindableProperty.Create(nameof(IsDatePickerEnabled), typeof(bool), typeof(JalvitorDatePickerVisualStateManagerBehavior), true, propertyChanged: IsDatePickerEnabledPropertyChanged);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(JalvitorDatePickerVisualStateManagerBehavior), false, propertyChanged: IsFocusedPropertyChanged);
        public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(JalvitorDatePickerVisualStateManagerBehavior), null, propertyChanged: IsDatePropertyChanged);

        #region - IsValid -
        public bool IsValid { set => SetValue(IsValidProperty, value); }

        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDatePickerVisualStateManagerBehavior control))
                return;

            bool hasSet = VisualStateManager.GoToState(control.AssociatedObject, bool.Parse(newValue.ToString()) ? nameof(ValidationCommonStates.Valid) : nameof(ValidationCommonStates.Invalid));

#if DEBUG
            if (!hasSet)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(ValidationCommonStates).Pluralize());
#endif
        }
        #endregion

        #region - IsDatePickerEnabled -
        public bool IsDatePickerEnabled { set => SetValue(IsDatePickerEnabledProperty, value); }

        private static void IsDatePickerEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDatePickerVisualStateManagerBehavior control))
                return;

            control.ValidateDatePickerFieldDisabledState(bool.Parse(newValue.ToString()));
        }
        #endregion

        #region - IsFocused -
        public bool IsFocused { set => SetValue(IsFocusedProperty, value); }

        private static void IsFocusedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDatePickerVisualStateManagerBehavior control))
                return;

            control.ValidateDatePickerContainer(bool.Parse(newValue.ToString()));
        }
        #endregion

        #region - Date -
        public DateTime? Date { set => SetValue(DateProperty, value); }

        private static void IsDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDatePickerVisualStateManagerBehavior control))
                return;

            control.ValidateDatePickerField((DateTime?)newValue);
        }
        #endregion

        private void ValidateDatePickerField(DateTime? date)
        {
            var flag = date.HasValue;
#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(ValidationCommonStates).Pluralize());
#endif
        }

        private void ValidateDatePickerContainer(bool isEnabled)
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, isEnabled ? nameof(CommonStates.Focused) : nameof(CommonStates.Unfocused));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }

        private void ValidateDatePickerFieldDisabledState(bool enabled)
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, enabled ? nameof(CommonStates.Normal) : nameof(CommonStates.Disabled));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }
    }
}
