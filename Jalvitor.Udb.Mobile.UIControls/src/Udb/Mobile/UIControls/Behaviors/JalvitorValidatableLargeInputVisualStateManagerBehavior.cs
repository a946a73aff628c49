/*
 * Chooses a named visual state for the first JalvitorValidatableLargeInput among the attached
 * view's descendants from four bound inputs: IsInputEnabled, IsValid, IsFocused and Text. Each
 * input has its own change handler, which reads the other three as they stand and passes a state
 * name to UpdateElementsToState. The state names are themselves bindable strings, so the page
 * decides what each one shows. Because every handler looks only at current values, the state shown
 * depends on the order in which bindings deliver changes, and the last handler to run wins. Text
 * changes also clear the validation message through ValidateInputField before a state is picked.
 */
using System.Linq;
using Jalvitor.Udb.Mobile.UIControls.Commons;
using Jalvitor.Udb.Mobile.UIControls.Commons.Extensions;
using Jalvitor.Udb.Mobile.UIControls.Components.Events;
using Jalvitor.Udb.Mobile.Core.Utilities.Helpers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Behaviors
{
    /// <summary>
    /// Moves the first JalvitorValidatableLargeInput inside the attached view between named visual
    /// states, based on enabled, valid, focused and empty state.
    /// </summary>
    public sealed class JalvitorValidatableLargeInputVisualStateManagerBehavior : BaseBehavior<View>
    {
        /// <summary>
        /// The state names have no default and are null until bound; a state that is never set is
        /// passed on to GoToState as null.
        /// </summary>
        public static readonly BindableProperty NormalStateProperty = BindableProperty.Create(nameof(NormalState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty FocusedStateProperty = BindableProperty.Create(nameof(FocusedState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty FilledStateProperty = BindableProperty.Create(nameof(FilledState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty InvalidStateProperty = BindableProperty.Create(nameof(InvalidState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty DisabledStateProperty = BindableProperty.Create(nameof(DisabledState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty DefaultStateProperty = BindableProperty.Create(nameof(DefaultState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty DisabledFilledStateProperty = BindableProperty.Create(nameof(DisabledFilledState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty DisabledUnFilledStateProperty = BindableProperty.Create(nameof(DisabledUnFilledState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        public static readonly BindableProperty FocusErrorStateProperty = BindableProperty.Create(nameof(FocusErrorState), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior));
        /// <summary>
        /// The three flags default to false, and a handler runs only when a set changes the value,
        /// so the IsValid and Text handlers treat the input as disabled until IsInputEnabled is set
        /// to true.
        /// </summary>
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior), false, propertyChanged: IsValidPropertyChanged);
        public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior), false, propertyChanged: IsInputEnabledPropertyChanged);
        public static readonly BindableProperty IsFocusedProperty = BindableProperty.Create(nameof(IsFocused), typeof(bool), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior), false, propertyChanged: IsFocusedPropertyChanged);
        /// <summary>
        /// Text defaults to null, and the IsFocused handler does nothing while Text is null, so
        /// focus changes take effect only after Text has been set at least once, even to an empty
        /// string.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorValidatableLargeInputVisualStateManagerBehavior), propertyChanged: OnTextPropertyChanged);

        /// <summary>
        /// Getters are private, so these values are set from bindings or code and read only by the
        /// handlers below.
        /// </summary>
        public string NormalState { private get => (string)GetValue(NormalStateProperty); set => SetValue(NormalStateProperty, value); }
        public string FocusedState { private get => (string)GetValue(FocusedStateProperty); set => SetValue(FocusedStateProperty, value); }
        public string FilledState { private get => (string)GetValue(FilledStateProperty); set => SetValue(FilledStateProperty, value); }
        public string InvalidState { private get => (string)GetValue(InvalidStateProperty); set => SetValue(InvalidStateProperty, value); }
        public string DisabledState { private get => (string)GetValue(DisabledStateProperty); set => SetValue(DisabledStateProperty, value); }
        public string DefaultState { private get => (string)GetValue(DefaultStateProperty); set => SetValue(DefaultStateProperty, value); }
        public string DisabledFilledState { private get => (string)GetValue(DisabledFilledStateProperty); set => SetValue(DisabledFilledStateProperty, value); }
        public string DisabledUnFilledState { private get => (string)GetValue(DisabledUnFilledStateProperty); set => SetValue(DisabledUnFilledStateProperty, value); }
        public string FocusErrorState { private get => (string)GetValue(FocusErrorStateProperty); set => SetValue(FocusErrorStateProperty, value); }
        public bool IsValid { private get => (bool)GetValue(IsValidProperty); set => SetValue(IsValidProperty, value); }
        public bool IsInputEnabled { private get => (bool)GetValue(IsInputEnabledProperty); set => SetValue(IsInputEnabledProperty, value); }
        /// <summary>
        /// IsFocused is a separately bound value; nothing here reads focus from the input control
        /// itself.
        /// </summary>
        public bool IsFocused { private get => (bool)GetValue(IsFocusedProperty); set => SetValue(IsFocusedProperty, value); }
        public string Text { private get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public JalvitorValidatableLargeInputVisualStateManagerBehavior() {}
        
        public void Init()
        {
        }

        /// <summary>
        /// Reacts to IsInputEnabled alone: the enabled branch ignores IsValid and IsFocused, so
        /// re-enabling an invalid or focused field shows DefaultState or NormalState until another
        /// input changes.
        /// </summary>
        private static void IsInputEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInputVisualStateManagerBehavior validatableInputVisualStateBindable =
                (JalvitorValidatableLargeInputVisualStateManagerBehavior)bindable;

            new ValueConverterExtension().TranslateDefaultToBoolean(out bool newStateValue, newValue);

            switch (newStateValue)
            {
                case true:
                    // While enabled, filled text uses DefaultState and empty text uses
                    // NormalState.
                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), !validatableInputVisualStateBindable.Text.IsNullOrEmpty() ? validatableInputVisualStateBindable.DefaultState : validatableInputVisualStateBindable.NormalState);
                    break;

                // While disabled, only emptiness matters; IsValid and IsFocused do not change the
                // state name.
                case false:
                    // For example, disabling with Text "abc" gives DisabledFilledState, and with
                    // Text null or "" gives DisabledUnFilledState.
                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.Text.IsNullOrEmpty() ? validatableInputVisualStateBindable.DisabledUnFilledState : validatableInputVisualStateBindable.DisabledFilledState);
                    break;
            }
        }

        /// <summary>
        /// Reacts to IsValid; unlike the Text handler it does not look at Text, so a valid filled
        /// field goes to NormalState here rather than DefaultState.
        /// </summary>
        private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInputVisualStateManagerBehavior validatableInputVisualStateBindable =
                (JalvitorValidatableLargeInputVisualStateManagerBehavior)bindable;

            // pickerState holds the current IsInputEnabled, read from the property rather than
            // from this change.
            new ValueConverterExtension().TranslateDefaultToBoolean(out bool pickerState, validatableInputVisualStateBindable.IsInputEnabled);
            new ValueConverterExtension().TranslateDefaultToBoolean(out bool newValidityState, newValue);

            // While input is disabled, validity changes leave the visual state as it is.
            if (!pickerState)
                return;

            // Validity picks the pair and focus picks within it: valid gives FocusedState or
            // NormalState, invalid gives FocusErrorState or InvalidState.
            switch (newValidityState)
            {
                case true:
                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.IsFocused ? validatableInputVisualStateBindable.FocusedState : validatableInputVisualStateBindable.NormalState);
                    break;

                case false:
                    // Text is not consulted here, so an invalid empty field and an invalid filled
                    // field get the same state.
                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.IsFocused ? validatableInputVisualStateBindable.FocusErrorState : validatableInputVisualStateBindable.InvalidState);
                    break;
            }
        }

        /// <summary>
        /// Every GoToState call in this class goes through here, except the disabled focus branch,
        /// which uses JalvitorImageButtonVisualStateManager instead.
        /// </summary>
        private void UpdateElementsToState(JalvitorValidatableLargeInput editor, string newState)
        {
            // If no matching descendant exists, no state change is made.
            if (editor is null)
                return;
            VisualStateManager.GoToState(editor, newState);
        }

        /// <summary>
        /// Reacts to IsFocused with the same validity rules as the IsValid handler, but with focus
        /// taken from newValue.
        /// </summary>
        private static void IsFocusedPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInputVisualStateManagerBehavior validatableInputVisualStateBindable =
                (JalvitorValidatableLargeInputVisualStateManagerBehavior)bindable;

            // Null text or disabled input leaves the state as it is, so the disabled branch below
            // never runs.
            if(validatableInputVisualStateBindable.Text is null || validatableInputVisualStateBindable.IsInputEnabled is false)
                return;

            new ValueConverterExtension().TranslateDefaultToBoolean(out bool valid,
                validatableInputVisualStateBindable.IsValid);
            new ValueConverterExtension().TranslateDefaultToBoolean(out bool enabled,
                validatableInputVisualStateBindable.IsInputEnabled);
            // Only focused comes from the change itself; valid and enabled are read from the
            // current properties.
            new ValueConverterExtension().TranslateDefaultToBoolean(out bool focused, newValue);

            switch (enabled)
            {
                case true:
                {
                    // For example, with IsValid false and focus arriving, this switch picks
                    // FocusErrorState; losing focus then picks InvalidState.
                    switch (valid)
                    {
                        case true:
                            validatableInputVisualStateBindable.UpdateElementsToState(
                                validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(),
                                focused
                                    ? validatableInputVisualStateBindable.FocusedState
                                    : validatableInputVisualStateBindable.NormalState);
                            break;
                        case false:
                            validatableInputVisualStateBindable.UpdateElementsToState(
                                validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(),
                                focused
                                    ? validatableInputVisualStateBindable.FocusErrorState
                                    : validatableInputVisualStateBindable.InvalidState);
                            break;
                    }

                    break;
                }
                // This disabled state is applied to the attached view itself, not to the
                // descendant input.
                case false:
                    // The cast to Frame gives null when the attached view is not a Frame.
                    JalvitorImageButtonVisualStateManager.GoToJalvitorValidatableImageButtonControlState(validatableInputVisualStateBindable.AssociatedObject as Frame, validatableInputVisualStateBindable.DisabledState);
                    break;
            }
        }

        /// <summary>
        /// Reacts to Text; a change to non-empty text always shows DefaultState or
        /// DisabledFilledState whatever IsValid and IsFocused are, while clearing the text falls
        /// back on the validity rules.
        /// </summary>
        private static void OnTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            JalvitorValidatableLargeInputVisualStateManagerBehavior validatableInputVisualStateBindable =
                (JalvitorValidatableLargeInputVisualStateManagerBehavior)bindable;

            // Runs on every Text change, enabled or not, and before the state is chosen, so it
            // sees IsValid as it stands at that moment; if the binding updates IsValid after Text,
            // the message is cleared or kept by the older value.
            validatableInputVisualStateBindable.ValidateInputField();

            // The switch is on the new Text read from the property, while the old value comes from
            // oldValue; null and empty count alike on both sides.
            switch (validatableInputVisualStateBindable.Text.IsNullOrEmpty())
            {
                // Only a change from non-empty to empty text takes this branch; an empty value
                // that was already empty matches no case and does nothing.
                case true when !(oldValue?.ToString()).IsNullOrEmpty():
                    new ValueConverterExtension().TranslateDefaultToBoolean(out bool pickerState, validatableInputVisualStateBindable.IsInputEnabled);
                    new ValueConverterExtension().TranslateDefaultToBoolean(out bool newValidityState, validatableInputVisualStateBindable.IsValid);

                    // Clearing the text of a disabled field stops here, so the field does not move
                    // to DisabledUnFilledState.
                    if (!pickerState)
                        return;

                    switch (newValidityState)
                    {
                        case true:
                            // For example, clearing "abc" from a valid, unfocused field gives
                            // NormalState.
                            validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.IsFocused ? validatableInputVisualStateBindable.FocusedState : validatableInputVisualStateBindable.NormalState);
                            break;

                        case false:
                            // This branch runs only while enabled, because the disabled case
                            // returned above, so the false case is never reached.
                            switch (validatableInputVisualStateBindable.IsInputEnabled)
                            {
                                case true:
                                    // Cleared text on an invalid field gives FocusErrorState while
                                    // focused and InvalidState otherwise.
                                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.IsFocused ? validatableInputVisualStateBindable.FocusErrorState : validatableInputVisualStateBindable.InvalidState);
                                    break;
                                case false:
                                    validatableInputVisualStateBindable.UpdateElementsToState(validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(), validatableInputVisualStateBindable.DisabledUnFilledState);
                                    break;
                            }
                            break;
                    }
                    break;

                case false:
                {
                    // Disabled input is honoured here, unlike the empty-text branch, which returns
                    // when disabled.
                    switch (validatableInputVisualStateBindable.IsInputEnabled)
                    {
                        case true:
                            // For example, typing the first character "a" into an empty enabled
                            // field moves it to DefaultState.
                            validatableInputVisualStateBindable.UpdateElementsToState(
                                validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(),
                                validatableInputVisualStateBindable.DefaultState);
                            break;
                        case false:
                            // For example, setting Text to "abc" on a disabled field gives
                            // DisabledFilledState; this is the one path by which a Text change
                            // updates a disabled field.
                            validatableInputVisualStateBindable.UpdateElementsToState(
                                validatableInputVisualStateBindable.AssociatedObject.Descendants().OfType<JalvitorValidatableLargeInput>().FirstOrDefault(),
                                validatableInputVisualStateBindable.DisabledFilledState);
                            break;
                    }

                    break;
                }
            }
        }

        /// <summary>
        /// Only ever clears the message; nothing in this class sets one.
        /// </summary>
        private void ValidateInputField()
        {
            // An invalid field leaves the existing message in place.
            switch (IsValid)
            {
                case true:
                    JalvitorValidation.SetValidationMessage(JalvitorValidation.GetValidationHandler(AssociatedObject), null);
                    break;
            }
        }
    }
}
