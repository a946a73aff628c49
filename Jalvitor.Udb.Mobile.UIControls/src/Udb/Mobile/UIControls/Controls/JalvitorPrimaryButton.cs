/*
 * Builds a primary button in code: a centred label bound to this view's Text and AutomationId sits
 * in a stack that carries the tap, and the stack sits in a grid set as Content. Both containers
 * are exposed so owners can style them, and only taps landing on the stack reach the command.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// A screen's primary button: its text in a stack (PrimaryButtonStackLayout) inside its container
    /// grid (MainGrid), each styled by its owner; a tap runs Command when it can run.
    /// </summary>
    public class JalvitorPrimaryButton : ContentView
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorPrimaryButton));

        /// <summary>
        /// Command has no change handler; the tap reads whatever command is current at the moment
        /// it fires.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(JalvitorPrimaryButton));

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public Grid MainGrid { get; }

        public StackLayout PrimaryButtonStackLayout { get; }

        public JalvitorPrimaryButton()
        {
            var label = new Label { HorizontalTextAlignment = TextAlignment.Center };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            // The label takes this view's AutomationId, so the text is found under the button's
            // own id.
            label.SetBinding(AutomationIdProperty, new Binding(nameof(AutomationId), source: this));

            PrimaryButtonStackLayout = new StackLayout { Children = { label } };
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // Runs only when a command is set and CanExecute(null) is true; with no command
                // the test is false and the tap does nothing, and the parameter is always null.
                if (Command?.CanExecute(null) == true)
                    Command.Execute(null);
            };
            PrimaryButtonStackLayout.GestureRecognizers.Add(tap);

            MainGrid = new Grid { Children = { PrimaryButtonStackLayout } };
            Content = MainGrid;
        }
    }
}
