using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Controls;
using Syncfusion.XForms.ComboBox;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public sealed class JalvitorDropdownVisualStateManagerBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorDropdownVisualStateManagerBehavior), true, propertyChanged: IsValidPropertyChanged);
        public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorDropdownVisualStateManagerBehavior), true, propertyChanged: IsInputEnabledPropertyChanged);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(JalvitorDropdownVisualStateManagerBehavior), false, propertyChanged: IsFocusedPropertyChanged);
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(ItemPicker<object>), typeof(JalvitorDropdownVisualStateManagerBehavior), null, propertyChanged: OnSelectedItemPropertyChanged);
        public static readonly BindableProperty SelectedCustomItemProperty = BindableProperty.Create(nameof(SelectedCustomItem), typeof(string), typeof(JalvitorDropdownVisualStateManagerBehavior), null, propertyChanged: OnSelectedCustomItemPropertyChanged);

        #region - IsValid -
        public bool IsValid { set => SetValue(IsValidProperty, value); }

        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDropdownVisualStateManagerBehavior control))
                return;

            var result = bool.Parse(newValue.ToString());

            if (result)
                control.SetStatesForValid();
            else
                control.SetStatesForInvalid();
        }
        #endregion

        #region - IsInputEnabled -
        public bool IsInputEnabled { set => SetValue(IsInputEnabledProperty, value); }

        private static void IsInputEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDropdownVisualStateManagerBehavior control))
                return;

            var result = bool.Parse(newValue.ToString());

            if (result)
                control.SetStatesForEnabled();
            else
                control.SetStatesForDisabled();
        }
        #endregion

        #region - IsFocused -
        public bool IsFocused { set => SetValue(IsFocusedProperty, value); }

        private static void IsFocusedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDropdownVisualStateManagerBehavior control))
                return;

            var result = bool.Parse(newValue.ToString());

            if (result)
                control.SetStatesForFocused();
            else
                control.SetStatesForUnfocused();
        }
        #endregion

        #region - SelectedItem -
        public ItemPicker<object> SelectedItem { set => SetValue(SelectedItemProperty, value); }

        private static void OnSelectedItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDropdownVisualStateManagerBehavior uiControl))
                return;

            if (uiControl.AssociatedObject is SfComboBox comboBox)
                comboBox.SelectedItem = newValue;
        }
        #endregion

        #region - SelectedCustomItem -
        public string SelectedCustomItem { set => SetValue(SelectedCustomItemProperty, value); }

        private static void OnSelectedCustomItemPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is JalvitorDropdownVisualStateManagerBehavior uiControl))
                return;

            if (newValue != null && uiControl.AssociatedObject.GetView(nameof(SfComboBox), out SfComboBox comboBox))
                comboBox.CurrentValue(item => item.GetType().GetProperty(newValue.ToString())?.GetValue(item, null));
        }
        #endregion

        private void SetStatesForValid()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(ValidationCommonStates.Valid));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(ValidationCommonStates).Pluralize());
#endif
        }

        private void SetStatesForInvalid()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(ValidationCommonStates.Invalid));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(ValidationCommonStates).Pluralize());
#endif
        }

        private void SetStatesForEnabled()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(CommonStates.Normal));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }

        private void SetStatesForDisabled()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(CommonStates.Disabled));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }

        private void SetStatesForFocused()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(CommonStates.Focused));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }

        private void SetStatesForUnfocused()
        {
            var flag = VisualStateManager.GoToState(AssociatedObject, nameof(CommonStates.Unfocused));

#if DEBUG
            if (!flag)
                VisualTreeHelpers.ShowStateManagerAlert(nameof(CommonStates).Pluralize());
#endif
        }

        private void ValidateDropdownContainer()
        {
            var flag = AssociatedObject.GetView(nameof(SfComboBox), out SfComboBox comboBox) && comboBox.IsFocused;

            if (flag)
                SetStatesForFocused();
            else
                SetStatesForUnfocused();
        }

        private void ValidateDropdownField()
        {
            var flag = AssociatedObject.GetView(nameof(SfComboBox), out SfComboBox comboBox);

            if (flag && comboBox.DataSource == null && comboBox.SelectedItem == null)
                SetStatesForInvalid();
            else
                SetStatesForValid();
        }
    }
}
