/*
 * Copies each bindable value onto the matching inner view as it changes, and copies the entry's
 * typed text back into Text, so the two texts follow each other. The round trip ends after one
 * pass, because setting an equal value raises no new change.
 */
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The large input's values reach its view: the text both ways, the floating label, the
    /// placeholder, whether the field takes input, the helper text and the completed command.
    /// </summary>
    public sealed partial class JalvitorValidatableLargeInput
    {
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Values set while InputField is still null are skipped here, and this method does not
            // replay them later.
            if (InputField is null)
                return;

            // The completed command is passed on only when the entry already carries an
            // EventToCommandBehavior, and only to the first one found.
            if (propertyName == TextProperty.PropertyName)
                InputField.Text = (string)GetValue(TextProperty);
            else if (propertyName == FloatingLabelTextProperty.PropertyName)
                FloatingPlaceHolder.Text = (string)GetValue(FloatingLabelTextProperty);
            else if (propertyName == PlaceholderTextProperty.PropertyName)
                InputField.Placeholder = (string)GetValue(PlaceholderTextProperty);
            else if (propertyName == IsInputEnabledProperty.PropertyName)
                InputField.IsEnabled = (bool)GetValue(IsInputEnabledProperty);
            else if (propertyName == HelperTextProperty.PropertyName)
                HelperTextLabel.Text = (string)GetValue(HelperTextProperty);
            else if (propertyName == OnCompleteCommandProperty.PropertyName && InputField.Behaviors.OfType<EventToCommandBehavior>().FirstOrDefault() is EventToCommandBehavior completed)
                completed.Command = (ICommand)GetValue(OnCompleteCommandProperty);
        }

        private void OnInputFieldTextChanged(object sender, TextChangedEventArgs e)
        {
            // If the text is already equal, SetValue raises no change, so the copy back into
            // InputField.Text does not loop.
            SetValue(TextProperty, InputField.Text);
        }
    }
}
