/*
 * Wires a check-box row and an amount-entry row to the card's bindable properties in both
 * directions. Property callbacks push values into the child controls, which already exist from
 * field initialisation. InitializeComponent adds handlers that write user changes back into
 * IsSelectedCheckbox and Amount, then run the matching command. Because the loops run both ways, a
 * value set from code also reaches the command.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Cards
{
    /// <summary>
    /// The taxes card's view and bindables (its XAML, which the first commit leaves out): a check box
    /// with its title and percentage, and the amount's input with its title, right icon, helper and
    /// error texts.
    /// </summary>
    public sealed partial class TaxesCard
    {
        /// <summary>
        /// The right icon is a Button, so its automation id, command and text (from RightIconInput)
        /// are all set on it.
        /// </summary>
        public static readonly BindableProperty IconAutomationIdProperty = BindableProperty.Create(nameof(IconAutomationId), typeof(string), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).rightIcon.AutomationId = (string)n);
        public static readonly BindableProperty IconCommandProperty = BindableProperty.Create(nameof(IconCommand), typeof(ICommand), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).rightIcon.Command = (ICommand)n);
        public static readonly BindableProperty CheckBoxTitleProperty = BindableProperty.Create(nameof(CheckBoxTitle), typeof(string), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).checkBoxTitle.Text = (string)n);
        /// <summary>
        /// There is no callback; the command is read from the property each time the check box
        /// changes, so a replacement takes effect at the next change.
        /// </summary>
        public static readonly BindableProperty SelectedCheckboxCommandProperty = BindableProperty.Create(nameof(SelectedCheckboxCommand), typeof(ICommand), typeof(TaxesCard), null);
        /// <summary>
        /// Setting this from code changes the check box, and its CheckedChanged handler then runs
        /// the selection command too. Writing the same value back ends the loop, because neither
        /// the property nor the check box reports a change to an equal value.
        /// </summary>
        public static readonly BindableProperty IsSelectedCheckboxProperty = BindableProperty.Create(nameof(IsSelectedCheckbox), typeof(bool), typeof(TaxesCard), false,
            propertyChanged: (b, o, n) => ((TaxesCard)b).checkBox.IsChecked = (bool)n);
        public static readonly BindableProperty PercentageValueProperty = BindableProperty.Create(nameof(PercentageValue), typeof(string), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).percentageLabel.Text = (string)n);
        public static readonly BindableProperty InputTitleProperty = BindableProperty.Create(nameof(InputTitle), typeof(string), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).TaxesInputView.Title = (string)n);
        /// <summary>
        /// HelperText, MinimunValue and ErrorMessage only store their values; no callback here
        /// passes them to the input's helper or error label.
        /// </summary>
        public static readonly BindableProperty HelperTextProperty = BindableProperty.Create(nameof(HelperText), typeof(string), typeof(TaxesCard), null);
        public static readonly BindableProperty MinimunValueProperty = BindableProperty.Create(nameof(MinimunValue), typeof(int), typeof(TaxesCard), 0);
        public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(TaxesCard), null);
        public static readonly BindableProperty AmountTextCommandProperty = BindableProperty.Create(nameof(AmountTextCommand), typeof(ICommand), typeof(TaxesCard), null);
        /// <summary>
        /// Every card starts with the same shared empty array as its default.
        /// </summary>
        public static readonly BindableProperty HelperTextFlagsProperty = BindableProperty.Create(nameof(HelperTextFlags), typeof(HelperTextFlag[]), typeof(TaxesCard), new HelperTextFlag[0]);
        public static readonly BindableProperty RightIconInputProperty = BindableProperty.Create(nameof(RightIconInput), typeof(string), typeof(TaxesCard), null,
            propertyChanged: (b, o, n) => ((TaxesCard)b).rightIcon.Text = (string)n);
        /// <summary>
        /// The binding is two-way, so an amount typed into the entry flows back to the binding
        /// source.
        /// </summary>
        public static readonly BindableProperty AmountProperty = BindableProperty.Create(nameof(Amount), typeof(string), typeof(TaxesCard), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) =>
            {
                var card = (TaxesCard)b;
                // The comparison stops a value that came from the entry from being written back
                // into it. Typing "12" sets Amount to "12", and the callback then finds the entry
                // already holds "12".
                if (card.TaxesInputView.PickerView.Text != (string)n)
                    card.TaxesInputView.PickerView.Text = (string)n;
            });

        // Made with the card, before any property change reaches the validation that reads it.
        private readonly TaxesInput TaxesInputView = new TaxesInput();
        private readonly CheckBox checkBox = new CheckBox();
        private readonly Label checkBoxTitle = new Label();
        private readonly Label percentageLabel = new Label();
        private readonly Button rightIcon = new Button();

        /// <summary>
        /// Both handlers pass the new value to their command and run it only when CanExecute
        /// returns true. Both fire for changes made by code as well as by the user.
        /// </summary>
        private void InitializeComponent()
        {
            checkBox.CheckedChanged += (s, e) =>
            {
                IsSelectedCheckbox = e.Value;
                var command = (ICommand)GetValue(SelectedCheckboxCommandProperty);
                if (command?.CanExecute(e.Value) == true)
                    command.Execute(e.Value);
            };
            TaxesInputView.PickerView.TextChanged += (s, e) =>
            {
                Amount = e.NewTextValue;
                var command = (ICommand)GetValue(AmountTextCommandProperty);
                if (command?.CanExecute(e.NewTextValue) == true)
                    command.Execute(e.NewTextValue);
            };
            Children.Add(new StackLayout
            {
                Children =
                {
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { checkBox, checkBoxTitle, percentageLabel } },
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { TaxesInputView, rightIcon } }
                }
            });
        }

        /// <summary>
        /// The amount's input: its title, the entry, and the helper and error texts under it.
        /// </summary>
        private sealed class TaxesInput : StackLayout
        {
            private readonly Label _title = new Label();
            private readonly Label _helper = new Label();
            private readonly Label _error = new Label { TextColor = Color.Red };

            public TaxesInput()
            {
                // FillAndExpand lets the input take the width of the row left over after the right
                // icon.
                HorizontalOptions = LayoutOptions.FillAndExpand;
                Children.Add(_title);
                // PickerView is an auto-property with an initializer, which runs before this
                // constructor body, so the entry already exists when it is added here.
                Children.Add(PickerView);
                Children.Add(_helper);
                Children.Add(_error);
            }

            public Entry PickerView { get; } = new Entry { Keyboard = Keyboard.Numeric };
            public string Title { set => _title.Text = value; }
            public string HelperText { get => _helper.Text; set => _helper.Text = value; }
            public Color HelperTextColor { set => _helper.TextColor = value; }
            public string ErrorMessage { get => _error.Text; set => _error.Text = value; }
        }
    }
}
