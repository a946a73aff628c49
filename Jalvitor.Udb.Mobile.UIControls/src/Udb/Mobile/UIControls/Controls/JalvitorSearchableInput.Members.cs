using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The search field's label states (the placeholder inside the empty field, the floating label
    /// over a field with text or focus), the field taking the focus when the view before it is done,
    /// and the right icon's tap handed to the control.
    /// </summary>
    public sealed partial class JalvitorSearchableInput
    {
        /// <summary>The view before this one is done: the field takes the focus.</summary>
        public void OnInputFieldCompleted(object sender, EventArgs e) => InputField.Focus();

        private void InputField_TextChanged(object sender, TextChangedEventArgs e) => AnimateFloatingLabel();

        /// <summary>
        /// "Floating" while the field has text or the focus (the label over it, no placeholder), else
        /// "Normal" (the placeholder in the field).
        /// </summary>
        private static void SwitchToStateByLabelText(VisualElement container, Entry field, Label floatingLabel)
        {
            var floating = !string.IsNullOrEmpty(field.Text) || field.IsFocused;
            floatingLabel.IsVisible = floating;
            if (container is JalvitorSearchableInput input)
                input.PlaceHolderLabel.IsVisible = !floating;
            VisualStateManager.GoToState(container, floating ? "Floating" : "Normal");
        }

        /// <summary>The right icon's tap: the password toggle and the right command.</summary>
        private sealed class OnRightIconCommand : ICommand
        {
            private readonly JalvitorSearchableInput _input;

            public OnRightIconCommand(JalvitorSearchableInput input) => _input = input;

            public event EventHandler CanExecuteChanged { add { } remove { } }

            public bool CanExecute(object parameter) => true;

            public void Execute(object parameter) => _input.RightIconCommand_Input(parameter);
        }
    }
}
