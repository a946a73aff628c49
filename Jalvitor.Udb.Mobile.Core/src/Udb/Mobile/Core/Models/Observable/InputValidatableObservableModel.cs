using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Mobile.Core.Interfaces.Helpers;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable;

/// <summary>
/// Form input state. Validation rules, focus flags and commands sit beside the value so one
/// instance can drive one entry field.
/// </summary>
public partial class InputValidatableObservableModel<T> : ObservableObject
{
    #region -- Private Fields --
    private T _inputValue;
    private bool _isValid;
    private bool _isFocused;
    private string _errorValue;
    private string _titleValue;
    private MaskType _maskType;
    private string _placeholderValue;
    private string _helperText;
    private int _maxLenght;
    private bool _wasFocused;
    private object _reference;
    private HelperTextFlag[] _helperTextFlags;
    private List<IValidationRule<T>> _validationRuleList;
    private ICommand _onIsValidCommand;
    private ICommand _onInputTextChangesCommand;
    private ICommand _onUnfocusedCommand;
    #endregion

    #region -- Public Properties --
    public bool WasFocused { set => SetProperty(ref _wasFocused, value); }
    public object Reference { get => _reference; set => SetProperty(ref _reference, value); }
    public string TitleValue { set => SetProperty(ref _titleValue, value); }
    public string PlaceholderValue { set => SetProperty(ref _placeholderValue, value); }
    public string HelperText { get => _helperText; set => SetProperty(ref _helperText, value); }
    public int MaxLenght { get => _maxLenght; set => SetProperty(ref _maxLenght, value); }
    public HelperTextFlag[] HelperTextFlags { get => _helperTextFlags; set => SetProperty(ref _helperTextFlags, value); }
    /// <summary>
    /// The onChanging callback runs before the field takes the new value, and only when the value
    /// differs. A command reading the stored value at that point sees the previous input, and it is
    /// skipped when no command is set.
    /// </summary>
    public T InputValue { get => _inputValue; set { if (SetProperty(ref _inputValue, value, onChanging: () => _onIsValidCommand?.Execute(null))) ValueChanged?.Invoke(value); } }
    public MaskType MaskType { get => _maskType; set => SetProperty(ref _maskType, value); }
    public string ErrorValue { set => SetProperty(ref _errorValue, value); }
    public bool IsValid { get => _isValid; set => SetProperty(ref _isValid, value); }
    public bool IsFocused { get => _isFocused; set => SetProperty(ref _isFocused, value); }
    /// <summary>
    /// The list reference is stored as given. Changing its contents in place raises no
    /// notification.
    /// </summary>
    public List<IValidationRule<T>> ValidationRuleList { set => SetProperty(ref _validationRuleList, value); }
    public ICommand OnIsValidCommand
    {
        set => SetProperty(ref _onIsValidCommand, value);
    }

    public ICommand OnInputTextChangesCommand
    {
        set => SetProperty(ref _onInputTextChangesCommand, value);
    }

    public ICommand OnUnfocusedCommand
    {
        set => SetProperty(ref _onUnfocusedCommand, value);
    }
    #endregion

    public InputValidatableObservableModel()
    {
    }

    /// <summary>
    /// Starts the input with its value, its validity and an empty rule list to add rules to.
    /// </summary>
    /// <summary>An input of the kind given, holding the value, that tells the callback of each change.</summary>
    public InputValidatableObservableModel(T value, ValidatableInputsEnum inputType, System.Action<object> onValueChanged)
    {
        InputValue = value;
        OnValueChanged(onValueChanged);
    }

    public InputValidatableObservableModel(T value, bool isValid)
    {
        _inputValue = value;
        _isValid = isValid;
        _validationRuleList = new List<IValidationRule<T>>();
    }

    public T Value { get => InputValue; set => InputValue = value; }
    /// <summary>The value typed, as the card's delivery address form names it.</summary>
    public T Input { get => InputValue; set => InputValue = value; }
    public List<IValidationRule<T>> Validations => _validationRuleList ??= new List<IValidationRule<T>>();

    /// <summary>
    /// Runs the action with the new value whenever the field's value changes.
    /// </summary>
    public void OnValueChanged(System.Action<object> action) => ValueChanged += action;

    /// <summary>
    /// The field's text, or null while it is empty.
    /// </summary>
    public string IsNotNull => string.IsNullOrEmpty(Text) ? null : Text;

    /// <summary>
    /// Set while the owner changes the field without being told of it.
    /// </summary>
    public bool StopNotifications { get; set; }

    /// <summary>
    /// Tells the bindings that every member of the input may have changed (a rule was added).
    /// </summary>
    public void OnPropertyChanged() => OnPropertyChanged(null);

    /// <summary>
    /// Runs the input's rules on its value: valid when each of them holds.
    /// </summary>
    public bool Validate() => IsValid = _validationRuleList.TrueForAll(rule => rule.Check(InputValue));

    /// <summary>
    /// A check of the form's own that the input's owner sets, with the outcome it last reached.
    /// </summary>
    public InputValidationHandler InputValidationHandler { get; } = new InputValidationHandler();

    #region -- The add-payee screens' form members --
    private string _hint;
    private bool _isEnabled = true;
    private FieldRequirement _fieldRequirement;
    private string _helpTextRequired;

    /// <summary>
    /// Raised with the new value whenever the field's value changes.
    /// </summary>
    public event System.Action<object> ValueChanged;

    /// <summary>
    /// The field's text as typed (the value, for a text field).
    /// </summary>
    public string Text { get => InputValue?.ToString(); set => InputValue = (T)(object)value; }

    /// <summary>
    /// The value the screen sends.
    /// </summary>
    public T RealValue => InputValue;

    public string Hint { get => _hint; set => SetProperty(ref _hint, value); }
    public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }
    public FieldRequirement FieldRequirement { get => _fieldRequirement; set => SetProperty(ref _fieldRequirement, value); }
    public string HelpTextRequired { get => _helpTextRequired; set => SetProperty(ref _helpTextRequired, value); }

    /// <summary>Whether the input's check is shown (set as the form is sent).</summary>
    public bool Triggered { get; set; }

    /// <summary>The ZIP code input an account number is checked with.</summary>
    public InputValidatableObservableModel<string> ZipCode { get; set; }

    public void SetText(string text) => Text = text;

    /// <summary>The account number is shown as typed, not masked.</summary>
    public void StopUsingAccountNumberStyle() => MaskType = MaskType.Text;

    public enum ComparisonTypes { AreFirstAndLastCharSimilar }

    /// <summary>
    /// Whether a payee's account with the biller starts and ends with the characters this one does;
    /// first and last tell whether any starts, or any ends, alike.
    /// </summary>
    public bool AreFirstAndLastCharactersSimilar(IEnumerable<Jalvitor.Udb.Models.Payees.Payee> payees, ComparisonTypes comparison, out bool first, out bool last)
    {
        var text = Text ?? string.Empty;
        var accounts = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Select(payees ?? new Jalvitor.Udb.Models.Payees.Payee[0], p => p.ExternalAccountNumber), a => !string.IsNullOrEmpty(a) && text.Length > 0));
        first = accounts.Exists(a => a[0] == text[0]);
        last = accounts.Exists(a => a[a.Length - 1] == text[text.Length - 1]);
        return accounts.Exists(a => a[0] == text[0] && a[a.Length - 1] == text[text.Length - 1]);
    }

    /// <summary>The payees whose account with the biller starts or ends as this one does, by name.</summary>
    public string IdentifySimilarAccounts(IEnumerable<Jalvitor.Udb.Models.Payees.Payee> payees)
    {
        var text = Text ?? string.Empty;
        return string.Join(", ", System.Linq.Enumerable.Select(System.Linq.Enumerable.Where(payees ?? new Jalvitor.Udb.Models.Payees.Payee[0],
            p => text.Length > 0 && !string.IsNullOrEmpty(p.ExternalAccountNumber) && (p.ExternalAccountNumber[0] == text[0] || p.ExternalAccountNumber[p.ExternalAccountNumber.Length - 1] == text[text.Length - 1])), p => p.DisplayName));
    }
    #endregion
}
