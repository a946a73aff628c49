/*
 * Shows or clears the validation message on the associated view's JalvitorValidation handler
 * according to IsValid and IsInputEnabled, and sets the view's background by whether input is
 * enabled. Each change queues its work with Device.BeginInvokeOnMainThread, so the message is
 * decided from IsValid as it stands when the queued work runs. A Text change re-validates, yields
 * and then calls SetIsValidPropertyToTrue. That sets IsValid to true and re-validates once more,
 * clearing the message. Subclasses can override that last step.
 */
using System;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.UIControls.Commons;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Components.Events;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    public class JalvitorValidatableEntryStateManagerBehavior : BaseBehavior<View>
    {
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorValidatableEntryStateManagerBehavior), false, propertyChanged: IsValidPropertyChanged);
        public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorValidatableEntryStateManagerBehavior), false, propertyChanged: IsInputEnabledPropertyChanged);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(JalvitorValidatableEntryStateManagerBehavior), false);
        public static readonly BindableProperty HelperValidatebleTextProperty = BindableProperty.Create(nameof(HelperValidatebleText), typeof(string), typeof(JalvitorValidatableEntryStateManagerBehavior));
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorValidatableEntryStateManagerBehavior), propertyChanged: OnTextPropertyChanged);

        public bool IsValid { private get => (bool)GetValue(IsValidProperty); set => SetValue(IsValidProperty, value); }
        public bool IsInputEnabled { private get => (bool)GetValue(IsInputEnabledProperty); set => SetValue(IsInputEnabledProperty, value); }
        public bool IsFocused { private get => (bool)GetValue(IsFocusedProperty); set => SetValue(IsFocusedProperty, value); }
        public string HelperValidatebleText { private get => (string)GetValue(HelperValidatebleTextProperty); set => SetValue(HelperValidatebleTextProperty, value); }
        public string Text { private get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public JalvitorValidatableEntryStateManagerBehavior() {}

        private static void IsInputEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryStateManagerBehavior stateManager = (JalvitorValidatableEntryStateManagerBehavior)bindable;
            // Reads the property back, which already holds the new value when this callback runs.
            stateManager.ValidateInputContainer(stateManager.IsInputEnabled);
        }

        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryStateManagerBehavior stateManager = (JalvitorValidatableEntryStateManagerBehavior)bindable;
            stateManager.ValidateInputField(stateManager.Text);
        }

        /// <summary>
        /// The yield hands control back to the caller before SetIsValidPropertyToTrue runs, so the
        /// Text change completes first.
        /// </summary>
        private static async void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableEntryStateManagerBehavior messageStateManager = (JalvitorValidatableEntryStateManagerBehavior)bindable;
            messageStateManager.ValidateInputField(messageStateManager.Text);
            await Task.Yield();
            messageStateManager.SetIsValidPropertyToTrue(messageStateManager);
        }

        /// <summary>
        /// Reads the handler's current message and writes it back while invalid, or writes null
        /// while valid.
        /// </summary>
        private void ValidateInputField(string textValue)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                object validationMessage = JalvitorValidation.GetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject));
                if (IsValid)
                    JalvitorValidation.SetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject), null);
                else
                    JalvitorValidation.SetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject), validationMessage);
            });
        }

        /// <summary>
        /// The message is kept only when input is enabled and invalid, so a disabled field always
        /// has its message cleared. The background is set before that.
        /// </summary>
        private void ValidateInputContainer(bool isEnabled)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ValidateInputFieldDisabledState(isEnabled);

                object validationMessage = JalvitorValidation.GetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject));
                if (isEnabled && !IsValid)
                    JalvitorValidation.SetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject), validationMessage);
                else
                    JalvitorValidation.SetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject), null);
            });
        }

        /// <summary>
        /// One fixed colour marks enabled input and another marks disabled input.
        /// </summary>
        private void ValidateInputFieldDisabledState(bool enabled)
        {
            if (enabled)
                AssociatedObject.BackgroundColor = Color.FromHex("#FFFFFF");
            else
                AssociatedObject.BackgroundColor = Color.FromHex("#CCCCD1");
        }
        
        /// <summary>
        /// Setting IsValid raises IsValidPropertyChanged only if it was false; that re-runs
        /// ValidateInputField, which then clears the message.
        /// </summary>
        public virtual void SetIsValidPropertyToTrue(JalvitorValidatableEntryStateManagerBehavior validationBehavior) => validationBehavior.IsValid = true;
    }
}
