/*
 * Validates a typed tax amount on a grid card that also holds an icon, a checkbox and an amount
 * input, all set through bindable properties. On every property change of the card,
 * UpdateValidation checks Amount against MinimunValue. The result sets the error message, helper
 * text and helper text colour on TaxesInputView. Because all of this runs after any property is
 * set, the order in which bindings arrive does not matter.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Constants;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Strings = Jalvitor.Udb.Mobile.Core.Resources.Strings.Strings;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TaxesCard : Grid
    {
        public string IconAutomationId { set => SetValue(IconAutomationIdProperty, value); }

        public ICommand IconCommand { set => SetValue(IconCommandProperty, value); }

        public string CheckBoxTitle { set => SetValue(CheckBoxTitleProperty, value); }

        public ICommand SelectedCheckboxCommand { set => SetValue(SelectedCheckboxCommandProperty, value); }

        public bool IsSelectedCheckbox { set => SetValue(IsSelectedCheckboxProperty, value); }

        public string PercentageValue { set => SetValue(PercentageValueProperty, value); }

        public string InputTitle { set => SetValue(InputTitleProperty, value); }

        public string HelperText { get => (string)GetValue(HelperTextProperty); set => SetValue(HelperTextProperty, value); }

        /// <summary>
        /// Inclusive lower bound for Amount: with 50, "50" passes and "49" fails.
        /// </summary>
        public int MinimunValue { get => (int)GetValue(MinimunValueProperty); set => SetValue(MinimunValueProperty, value); }

        public string ErrorMessage { get => (string)GetValue(ErrorMessageProperty); set => SetValue(ErrorMessageProperty, value); }

        public ICommand AmountTextCommand { set => SetValue(AmountTextCommandProperty, value); }

        public HelperTextFlag[] HelperTextFlags { get => (HelperTextFlag[])GetValue(HelperTextFlagsProperty); set => SetValue(HelperTextFlagsProperty, value); }

        public string RightIconInput { set => SetValue(RightIconInputProperty, value); }

        /// <summary>
        /// Kept as text so the input can hold partial or blank entries; parsing happens only inside
        /// UpdateValidation.
        /// </summary>
        public string Amount { get => (string)GetValue(AmountProperty); set => SetValue(AmountProperty, value); }

        public TaxesCard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validation runs before the base notification. As a result, bindings that react to this
        /// change already see the updated message and colour on TaxesInputView.
        /// </summary>
        protected override sealed void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            UpdateValidation();

            base.OnPropertyChanged(propertyName);
        }

        private void UpdateValidation()
        {
            // Empty or blank input counts as below the minimum. Any non-integer text, such as
            // "12.5", is treated as invalid.
            var flag = string.IsNullOrWhiteSpace(Amount) || !int.TryParse(Amount, out var amountValue) || amountValue < MinimunValue;

            // With MinimunValue 100, Amount "80" fails and shows ErrorMessage. Amount "150" passes
            // and clears it to empty. The colour check below relies on that empty value.
            TaxesInputView.ErrorMessage = flag ? ErrorMessage : string.Empty;

            // The below-minimum message replaces the helper text only when an InValid flag is
            // present and the amount fails; HelperTextFlags must not be null.
            TaxesInputView.HelperText = HelperTextFlags.Any(f => f == HelperTextFlag.InValid) && flag
                                            ? Strings.HOLDING_LIST_REBALANCE_TAXES_BELOW_MINIMUM_DOLLAR_VALUE_ERROR_MESSAGE
                                            : HelperText;

            // This check is true when ErrorMessage is null or empty, which is the case when valid.
            TaxesInputView.HelperTextColor = DynamicResourceSetter.GetHelperTextColor(TaxesInputView.HelperText, TaxesInputView.PickerView.IsFocused, string.IsNullOrEmpty(TaxesInputView.ErrorMessage));
        }
    }
}
