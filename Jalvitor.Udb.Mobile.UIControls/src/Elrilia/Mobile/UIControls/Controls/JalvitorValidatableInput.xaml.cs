/*
 * Wraps an entry field declared in XAML as a validatable input with a floating label, optional
 * left and right icons, a password toggle, a clear button, a tooltip, an error label and a panel
 * of password rule checks. Most settings are bindable properties. Those with change callbacks
 * either forward the new value to a child view or call an instance method such as SetMaskFormat,
 * UpdateEffects or ValidateHelperTextFlag; the rest have no callback here. The focus-change
 * handler drives the label animation, the tooltip, the helper frame, the drop shadow and the
 * focused and unfocused commands. When HasPasswordValidation is on, text changes run the password
 * check, which writes IsValid and so recomputes the helper frame. Dispose detaches the focus and
 * password handlers from the field.
 */
#pragma warning disable CS0114
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Elrilia.Mobile.Core.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using ReturnType = Xamarin.Forms.ReturnType;
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class JalvitorValidatableInput : Grid, IDisposable
{
	public static readonly BindableProperty IsFaceIdEnabledProperty = BindableProperty.Create(nameof(IsFaceIdEnabled), typeof(bool), typeof(JalvitorInput), defaultValue: false);
	public static readonly BindableProperty IsTouchIdEnabledProperty = BindableProperty.Create(nameof(IsTouchIdEnabled), typeof(bool), typeof(JalvitorInput), defaultValue: false);

	public static readonly BindableProperty HelperValidatablePasswordProperty = BindableProperty.Create(nameof(HelperValidatebleText), typeof(string), typeof(JalvitorValidatableInput));

	public bool IsFaceIdEnabled
	{
		set => SetValue(IsFaceIdEnabledProperty, value);
	}

	public bool IsTouchIdEnabled
	{
		set => SetValue(IsTouchIdEnabledProperty, value);
	}

	public string HelperValidatebleText
	{
		set => SetValue(HelperValidatablePasswordProperty, value);
	}

	public static readonly BindableProperty HelperValidatablePasswordAutomationIdProperty = BindableProperty.Create(nameof(HelperValidatableTextAutomationId), typeof(string), typeof(JalvitorValidatableInput));

	public static readonly BindableProperty CapitalizeFirstLetterProperty = BindableProperty.Create(nameof(CapitalizeFirstLetter), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: false, defaultBindingMode: BindingMode.TwoWay);

	public bool CapitalizeFirstLetter
	{
		set => SetValue(CapitalizeFirstLetterProperty, value);
	}


	public string HelperValidatableTextAutomationId
	{
		set => SetValue(HelperValidatablePasswordAutomationIdProperty, value);
	}

	public static readonly BindableProperty HelperValidatablePasswordDescriptionProperty = BindableProperty.Create(nameof(HelperValidatebleTextDescription), typeof(string), typeof(JalvitorValidatableInput));

	public string HelperValidatebleTextDescription
	{
		set => SetValue(HelperValidatablePasswordDescriptionProperty, value);
	}

	/// <summary>
	/// Its callback pushes the value straight to InputField.IsPassword. The password toggle button
	/// later flips InputField.IsPassword without writing back here, so after a toggle this property
	/// and the field can disagree.
	/// </summary>
	public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(JalvitorValidatableInput), propertyChanged: IsPasswordPropertyChanged);

	public bool IsPassword
	{
		set => SetValue(IsPasswordProperty, value);
	}

	/// <summary>
	/// Its callback shows the biometric icon only when this flag is true and Text is null or empty.
	/// The visibility is computed at the moment the flag changes, not on later text edits in this
	/// class.
	/// </summary>
	public static readonly BindableProperty IsPasswordBiometricProperty = BindableProperty.Create(nameof(IsPasswordBiometric), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: false, propertyChanged: IsPasswordBiometricPropertyChanged);

	public bool IsPasswordBiometric
	{
		get => (bool)GetValue(IsPasswordBiometricProperty);
		set => SetValue(IsPasswordBiometricProperty, value);
	}

	public static readonly BindableProperty RightBiometricIconCommandProperty = BindableProperty.Create(nameof(RightBiometricIconCommand), typeof(ICommand), typeof(JalvitorValidatableInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);

	public ICommand RightBiometricIconCommand
	{
		set => SetValue(RightBiometricIconCommandProperty, value);
	}

	public static readonly BindableProperty RightBiometricIconProperty = BindableProperty.Create(nameof(RightBiometricIcon), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty);

	public string RightBiometricIcon
	{
		set => SetValue(RightBiometricIconProperty, value);
	}

	public static readonly BindableProperty MinLengthProperty = BindableProperty.Create(nameof(MinLength), typeof(int), typeof(JalvitorValidatableInput));

	public int MinLength
	{
		set => SetValue(MinLengthProperty, value);
	}

	/// <summary>
	/// Default 3000. Bindable callbacks run only when the value changes, so SetMaxLength does not
	/// copy the default itself to InputField.MaxLength; only an explicitly set, different value
	/// reaches the field.
	/// </summary>
	public static readonly BindableProperty MaxLengthProperty = BindableProperty.Create(nameof(MaxLength), typeof(int), typeof(JalvitorValidatableInput), defaultValue: 3000, propertyChanged: MaxLengthPropertyChanged);

	public int MaxLength
	{
		get => (int)GetValue(MaxLengthProperty);
		set => SetValue(MaxLengthProperty, value);
	}

	/// <summary>
	/// The default of decimal.MinValue here, with decimal.MaxValue for MaxValue, leaves the range
	/// open unless a caller narrows it. Neither property has a callback in this class.
	/// </summary>
	public static readonly BindableProperty MinValueProperty = BindableProperty.Create(nameof(MinValue), typeof(decimal), typeof(JalvitorValidatableInput), defaultValue: decimal.MinValue);

	public decimal MinValue
	{
		set => SetValue(MinValueProperty, value);
	}

	public static readonly BindableProperty MaxValueProperty = BindableProperty.Create(nameof(MaxValue), typeof(decimal), typeof(JalvitorValidatableInput), defaultValue: decimal.MaxValue);

	public decimal MaxValue
	{
		set => SetValue(MaxValueProperty, value);
	}
	/// <summary>
	/// Placeholder and PlaceholderColor share PlaceHolderChanged, so changing either one reapplies
	/// both to FloatingLabel and restarts the label animation.
	/// </summary>
	public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(JalvitorValidatableInput), propertyChanged: PlaceHolderChanged);

	public string Placeholder
	{
		get => (string)GetValue(PlaceholderProperty);
		set => SetValue(PlaceholderProperty, value);
	}

	public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(JalvitorValidatableInput));

	public string Title
	{
		set => SetValue(TitleProperty, value);
	}

	public static readonly BindableProperty PlaceholderColorProperty = BindableProperty.Create(nameof(PlaceholderColor), typeof(Color), typeof(JalvitorValidatableInput), propertyChanged: PlaceHolderChanged);

	public Color PlaceholderColor
	{
		get => (Color)GetValue(PlaceholderColorProperty);
		set => SetValue(PlaceholderColorProperty, value);
	}

	/// <summary>
	/// Two-way, with a null default and no callback. In this class it is read only by the
	/// biometric-icon check, which treats null and empty alike.
	/// </summary>
	public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(JalvitorValidatableInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
	public string Text
	{
		get => (string)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	public static readonly BindableProperty IsInputEnabledProperty = BindableProperty.Create(nameof(IsInputEnabled), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: true);

	public bool IsInputEnabled
	{
		set => SetValue(IsInputEnabledProperty, value);
	}

	/// <summary>
	/// ValidatePassword writes this while password validation is on. Any change, from there or from
	/// a binding, reruns ValidateHelperTextFlag, where true hides the helper frame.
	/// </summary>
	public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: false, defaultBindingMode: BindingMode.TwoWay, propertyChanged: IsValidPropertyChanged);
	public bool IsValid
	{
		get => (bool)GetValue(IsValidProperty);
		set => SetValue(IsValidProperty, value);
	}

	public static readonly BindableProperty IsInputFocusedProperty = BindableProperty.Create(nameof(IsInputFocused), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: false, defaultBindingMode: BindingMode.TwoWay);

	public bool IsInputFocused
	{
		set => SetValue(IsInputFocusedProperty, value);
	}

	/// <summary>
	/// Default true. The callback fires on any real change, true or false, and each firing attaches
	/// one more Focused handler; setting true while the value is already true fires nothing.
	/// </summary>
	public static readonly BindableProperty ManualFocusProperty = BindableProperty.Create(nameof(ManualFocus), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: true, propertyChanged: ManualFocusPropertyChanged);

	public bool ManualFocus
	{
		set => SetValue(ManualFocusProperty, value);
	}

	/// <summary>
	/// Its callback runs SetMaskFormat. That method also applies CharacterType to the keyboard and
	/// character pattern, and it clears the field's text.
	/// </summary>
	public static readonly BindableProperty MaskTypeProperty = BindableProperty.Create(nameof(MaskType), typeof(MaskType), typeof(JalvitorValidatableInput), defaultValue: MaskType.None, propertyChanged: MaskTypePropertyChanged);

	public MaskType MaskType
	{
		get => (MaskType)GetValue(MaskTypeProperty);
		set => SetValue(MaskTypeProperty, value);
	}

	/// <summary>
	/// Has no callback. A new CharacterType reaches the keyboard and CharactersPattern only when
	/// SetMaskFormat runs, which happens when MaskType changes, so set CharacterType before
	/// MaskType.
	/// </summary>
	public static readonly BindableProperty CharacterTypeProperty = BindableProperty.Create(nameof(CharacterType), typeof(CharacterType), typeof(JalvitorValidatableInput), defaultValue: CharacterType.AlphaNumeric);

	public CharacterType CharacterType
	{
		get => (CharacterType)GetValue(CharacterTypeProperty);
		set => SetValue(CharacterTypeProperty, value);
	}

	public static readonly BindableProperty ErrorIconColorProperty = BindableProperty.Create(nameof(ErrorIconColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: Color.Default);
	public Color ErrorIconColor
	{
		set => SetValue(ErrorIconColorProperty, value);
	}

	public static readonly BindableProperty ErrorIconProperty = BindableProperty.Create(nameof(ErrorIcon), typeof(string), typeof(JalvitorValidatableInput), defaultValue: null);
	public string ErrorIcon
	{
		set => SetValue(ErrorIconProperty, value);
	}

	/// <summary>
	/// Two-way, with a callback that reruns ValidateHelperTextFlag. A non-empty Error can show the
	/// helper frame, and on blur it decides whether ErrorLabel is visible.
	/// </summary>
	public static readonly BindableProperty ErrorProperty = BindableProperty.Create(nameof(Error), typeof(string), typeof(JalvitorValidatableInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay, propertyChanged: ErrorPropertyChanged);
	public string Error
	{
		get => (string)GetValue(ErrorProperty);
		set => SetValue(ErrorProperty, value);
	}

	public static readonly BindableProperty LeftIconCommandProperty = BindableProperty.Create(nameof(LeftIconCommand), typeof(ICommand), typeof(JalvitorValidatableInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
	public ICommand LeftIconCommand
	{
		set => SetValue(LeftIconCommandProperty, value);
	}

	public static readonly BindableProperty RightIconCommandProperty = BindableProperty.Create(nameof(RightIconCommand), typeof(ICommand), typeof(JalvitorValidatableInput), defaultValue: null, defaultBindingMode: BindingMode.TwoWay);
	public ICommand RightIconCommand
	{
		set => SetValue(RightIconCommandProperty, value);
	}

	public static readonly BindableProperty RightIconColorProperty = BindableProperty.Create(nameof(RightIconColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: Color.Default);
	public Color RightIconColor
	{
		set => SetValue(RightIconColorProperty, value);
	}

	public static readonly BindableProperty LeftIconColorProperty = BindableProperty.Create(nameof(LeftIconColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: Color.Default);
	public Color LeftIconColor
	{
		set => SetValue(LeftIconColorProperty, value);
	}

	public static readonly BindableProperty LeftIconProperty = BindableProperty.Create(nameof(LeftIcon), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty);
	public string LeftIcon
	{
		set => SetValue(LeftIconProperty, value);
	}
	public static readonly BindableProperty HasLeftIconProperty = BindableProperty.Create(nameof(HasLeftIcon), typeof(bool), typeof(JalvitorValidatableInput));
	public bool HasLeftIcon
	{
		set => SetValue(HasLeftIconProperty, value);
	}

	public static readonly BindableProperty RightIconProperty = BindableProperty.Create(nameof(RightIcon), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty);
	public string RightIcon
	{
		set => SetValue(RightIconProperty, value);
	}
	public static readonly BindableProperty HasRightIconProperty = BindableProperty.Create(nameof(HasRightIcon), typeof(bool), typeof(JalvitorValidatableInput));
	public bool HasRightIcon
	{
		set => SetValue(HasRightIconProperty, value);
	}

	public static readonly BindableProperty LeftIconTabIndexProperty = BindableProperty.Create(nameof(LeftIconTabIndex), typeof(int), typeof(JalvitorValidatableInput));
	public int LeftIconTabIndex
	{
		set => SetValue(LeftIconTabIndexProperty, value);
	}

	public static readonly BindableProperty LeftIconAutomationIdProperty = BindableProperty.Create(nameof(LeftIconAutomationId), typeof(string), typeof(JalvitorValidatableInput));
	public string LeftIconAutomationId
	{
		set => SetValue(LeftIconAutomationIdProperty, value);
	}

	public static readonly BindableProperty LeftIconDescriptionProperty = BindableProperty.Create(nameof(LeftIconDescription), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty, propertyChanged: LeftIconDescriptionPropertyChanged);

	public string LeftIconDescription
	{
		get => (string)GetValue(LeftIconDescriptionProperty);
		set => SetValue(LeftIconDescriptionProperty, value);
	}

	public static readonly BindableProperty RightIconTabIndexProperty = BindableProperty.Create(nameof(RightIconTabIndex), typeof(int), typeof(JalvitorValidatableInput));
	public int RightIconTabIndex
	{
		set => SetValue(RightIconTabIndexProperty, value);
	}

	public static readonly BindableProperty RightIconAutomationIdProperty = BindableProperty.Create(nameof(RightIconAutomationId), typeof(string), typeof(JalvitorValidatableInput));
	public string RightIconAutomationId
	{
		set => SetValue(RightIconAutomationIdProperty, value);
	}

	public static readonly BindableProperty RightIconDescriptionProperty = BindableProperty.Create(nameof(RightIconDescription), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty, propertyChanged: RightIconDescriptionPropertyChanged);

	public string RightIconDescription
	{
		get => (string)GetValue(RightIconDescriptionProperty);
		set => SetValue(RightIconDescriptionProperty, value);
	}

	public static readonly BindableProperty ErrorLabelTabIndexProperty = BindableProperty.Create(nameof(ErrorLabelTabIndex), typeof(int), typeof(JalvitorValidatableInput));
	public int ErrorLabelTabIndex
	{
		set => SetValue(ErrorLabelTabIndexProperty, value);
	}

	public static readonly BindableProperty ErrorLabelAutomationIdProperty = BindableProperty.Create(nameof(ErrorLabelAutomationId), typeof(string), typeof(JalvitorValidatableInput));
	public string ErrorLabelAutomationId
	{
		set => SetValue(ErrorLabelAutomationIdProperty, value);
	}

	public static readonly BindableProperty ErrorLabelDescriptionProperty = BindableProperty.Create(nameof(ErrorLabelDescription), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty, propertyChanged: ErrorLabelDescriptionPropertyChanged);

	public string ErrorLabelDescription
	{
		get => (string)GetValue(ErrorLabelDescriptionProperty);
		set => SetValue(ErrorLabelDescriptionProperty, value);
	}

	public static readonly BindableProperty FloatingLabelAutomationIdProperty = BindableProperty.Create(nameof(FloatingLabelAutomationId), typeof(string), typeof(JalvitorValidatableInput));
	public string FloatingLabelAutomationId
	{
		set => SetValue(FloatingLabelAutomationIdProperty, value);
	}

	public static readonly BindableProperty InputFieldTabIndexProperty = BindableProperty.Create(nameof(InputFieldTabIndex), typeof(int), typeof(JalvitorValidatableInput));
	public int InputFieldTabIndex
	{
		set => SetValue(InputFieldTabIndexProperty, value);
	}

	public static readonly BindableProperty InputFieldAutomationIdProperty = BindableProperty.Create(nameof(InputFieldAutomationId), typeof(string), typeof(JalvitorValidatableInput));
	public string InputFieldAutomationId
	{
		set => SetValue(InputFieldAutomationIdProperty, value);
	}

	public static readonly BindableProperty InputFieldDescriptionProperty = BindableProperty.Create(nameof(InputFieldDescription), typeof(string), typeof(JalvitorValidatableInput), defaultValue: string.Empty, propertyChanged: InputFieldDescriptionPropertyChanged);

	public string InputFieldDescription
	{
		get => (string)GetValue(InputFieldDescriptionProperty);
		set => SetValue(InputFieldDescriptionProperty, value);
	}

	public static readonly BindableProperty ReturnTypeProperty = BindableProperty.Create(nameof(ReturnType), typeof(ReturnType), typeof(JalvitorValidatableInput), defaultValue: ReturnType.Done);

	public ReturnType ReturnType
	{
		set => SetValue(ReturnTypeProperty, value);
	}

	public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(JalvitorValidatableInput));
	public ICommand ReturnCommand
	{
		set => SetValue(ReturnCommandProperty, value);
	}

	public static readonly BindableProperty NextViewProperty = BindableProperty.Create(nameof(NextView), typeof(VisualElement), typeof(JalvitorValidatableInput), propertyChanged: NextViewPropertyChanged);

	public VisualElement NextView
	{
		get => (VisualElement)GetValue(NextViewProperty);
		set => SetValue(NextViewProperty, value);
	}

	public static readonly BindableProperty PreviousViewProperty = BindableProperty.Create(nameof(PreviousView), typeof(VisualElement), typeof(JalvitorValidatableInput), propertyChanged: PreviousViewPropertyChanged);

	public VisualElement PreviousView
	{
		get => (VisualElement)GetValue(PreviousViewProperty);
		set => SetValue(PreviousViewProperty, value);
	}

	public static readonly BindableProperty ContainerBackgroundColorProperty = BindableProperty.Create(nameof(ContainerBackgroundColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: Colors.EntryBackground);
	public Color ContainerBackgroundColor
	{
		set => SetValue(ContainerBackgroundColorProperty, value);
	}

	public static readonly BindableProperty InputValidationBorderColorProperty = BindableProperty.Create(nameof(InputValidationBorderColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: null);
	public Color InputValidationBorderColor
	{
		set => SetValue(InputValidationBorderColorProperty, value);
	}

	public static readonly BindableProperty InputValidationBackgroundColorProperty = BindableProperty.Create(nameof(InputValidationBackgroundColor), typeof(Color), typeof(JalvitorValidatableInput), defaultValue: null);
	public Color InputValidationBackgroundColor
	{
		set => SetValue(InputValidationBackgroundColorProperty, value);
	}

	/// <summary>
	/// Its callback refreshes the toggle icon from InputField.IsPassword at that moment. When both
	/// are set, set IsPassword first, or the icon can show the wrong state until the next toggle.
	/// </summary>
	public static readonly BindableProperty PasswordToggleEnabledProperty = BindableProperty.Create(nameof(PasswordToggleEnabled), typeof(bool), typeof(JalvitorValidatableInput), false, propertyChanged: PasswordToggleEnabledPropertyChanged);

	public bool PasswordToggleEnabled
	{
		get => (bool)GetValue(PasswordToggleEnabledProperty);
		set => SetValue(PasswordToggleEnabledProperty, value);
	}

	/// <summary>
	/// True installs a fresh clear-text command on ClearTextButton; false sets the button's Command
	/// to null.
	/// </summary>
	public static readonly BindableProperty ClearTextEnabledProperty = BindableProperty.Create(nameof(ClearTextEnabled), typeof(bool), typeof(JalvitorValidatableInput), false, propertyChanged: ClearTextEnabledPropertyChanged);

	public bool ClearTextEnabled
	{
		get => (bool)GetValue(ClearTextEnabledProperty);
		set => SetValue(ClearTextEnabledProperty, value);
	}

	/// <summary>
	/// Its callback derives DefaultText from the place count and writes it into the field. A
	/// non-empty DefaultText also makes InputField_Completed reformat the entered number.
	/// </summary>
	public static readonly BindableProperty DecimalPlacesProperty = BindableProperty.Create(nameof(DecimalPlaces), typeof(int), typeof(JalvitorValidatableInput), propertyChanged: DecimalPlacesPropertyChanged);

	public int DecimalPlaces
	{
		get => (int)GetValue(DecimalPlacesProperty);
		set => SetValue(DecimalPlacesProperty, value);
	}

	public static readonly BindableProperty PreventKeyboardSuggestionsProperty = BindableProperty.Create(nameof(PreventKeyboardSuggestions), typeof(bool), typeof(JalvitorValidatableInput), false);

	public bool PreventKeyboardSuggestions
	{
		set => SetValue(PreventKeyboardSuggestionsProperty, value);
	}

	/// <summary>
	/// Turning it on rebuilds the field effects with the current tooltip texts. The focus handlers
	/// also open InputToolTip only while this is true.
	/// </summary>
	public static readonly BindableProperty ToolTipEnabledProperty = BindableProperty.Create(nameof(ToolTipEnabled), typeof(bool), typeof(JalvitorValidatableInput), false, propertyChanged: ToolTipEnabledPropertyChanged);

	public bool ToolTipEnabled
	{
		get => (bool)GetValue(ToolTipEnabledProperty);
		set => SetValue(ToolTipEnabledProperty, value);
	}

	public static readonly BindableProperty ParentScrollProperty = BindableProperty.Create(nameof(ParentScroll), typeof(ScrollView), typeof(JalvitorValidatableInput));

	public ScrollView ParentScroll
	{
		set => SetValue(ParentScrollProperty, value);
	}

	/// <summary>
	/// This adds a drop shadow when an entry is focused, it gives an indication of he focused Entry.
	/// </summary>
	public static readonly BindableProperty HighlightOnFocusProperty = BindableProperty.Create(nameof(HighlightOnFocus), typeof(bool), typeof(JalvitorValidatableInput), false);
	public bool HighlightOnFocus
	{
		get => (bool)GetValue(HighlightOnFocusProperty);
		set => SetValue(HighlightOnFocusProperty, value);
	}

	/// <summary>
	/// Set mask format. (# = can be a letter or a numer, $ = number, @ = letters)
	/// </summary>
	public static readonly BindableProperty MaskFormatProperty = BindableProperty.Create(nameof(MaskFormat), typeof(string), typeof(JalvitorValidatableInput));
	public string MaskFormat
	{
		get => (string)GetValue(MaskFormatProperty);
		set => SetValue(MaskFormatProperty, value);
	}

	/// <summary>
	/// Type the unmasked caracter fot otherr than alphanum for mask input. example : you need a unmasked caracter + for number like to get "+5999 789-1234" => MaskedCharacter="+"
	/// </summary>
	public static readonly BindableProperty UnMaskedCharacterProperty = BindableProperty.Create(nameof(UnMaskedCharacter), typeof(char), typeof(JalvitorValidatableInput));
	public char UnMaskedCharacter
	{
		set => SetValue(UnMaskedCharacterProperty, value);
	}

	/// <summary>
	/// Adds a Command to NSEntry Completed Action
	/// </summary>
	public static readonly BindableProperty CompletedCommandProperty = BindableProperty.Create(nameof(CompletedCommand), typeof(ICommand), typeof(JalvitorValidatableInput), null, propertyChanged: null);

	public ICommand CompletedCommand
	{
		set => SetValue(CompletedCommandProperty, value);
	}

	public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(JalvitorInput));

	public ICommand UnfocusedCommand
	{
		get => (ICommand)GetValue(UnfocusedCommandProperty);
		set => SetValue(UnfocusedCommandProperty, value);
	}

	public static readonly BindableProperty FocusedCommandProperty = BindableProperty.Create(nameof(FocusedCommand), typeof(ICommand), typeof(JalvitorInput));

	public ICommand FocusedCommand
	{
		get => (ICommand)GetValue(FocusedCommandProperty);
		set => SetValue(FocusedCommandProperty, value);
	}

	public static readonly BindableProperty TextCommandProperty = BindableProperty.Create(nameof(TextCommand), typeof(ICommand), typeof(JalvitorInput));

	public ICommand TextCommand
	{
		set => SetValue(TextCommandProperty, value);
	}

	/// <summary>
	/// UpdateEffects copies this into the ToolTipEffect when it builds the effect. This property
	/// has no callback, so a later change reaches the effect only on the next rebuild.
	/// </summary>
	public static readonly BindableProperty TooltipTextProperty = BindableProperty.Create(nameof(TooltipText), typeof(string), typeof(JalvitorValidatableInput), defaultValue: null);
	public string TooltipText
	{
		get => (string)GetValue(TooltipTextProperty);
		set => SetValue(TooltipTextProperty, value);
	}

	public static readonly BindableProperty ToolTipButtonTextProperty = BindableProperty.Create(nameof(ToolTipButtonText), typeof(string), typeof(JalvitorValidatableInput), defaultValue: null);
	public string ToolTipButtonText
	{
		get => (string)GetValue(ToolTipButtonTextProperty);
		set => SetValue(ToolTipButtonTextProperty, value);
	}

	public static readonly BindableProperty StoppedTypingCommandProperty = BindableProperty.Create(nameof(StoppedTypingCommand), typeof(ICommand), typeof(JalvitorInput));

	public ICommand StoppedTypingCommand
	{
		set => SetValue(StoppedTypingCommandProperty, value);
	}

	/// <summary>
	/// Default 1000 here and 3 for StoppedTypingMinLength. This class only stores both values.
	/// </summary>
	public static readonly BindableProperty StoppedTypingTimeThresholdProperty = BindableProperty.Create(nameof(StoppedTypingTimeThreshold), typeof(int), typeof(JalvitorInput), defaultValue: 1000);

	public int StoppedTypingTimeThreshold
	{
		set => SetValue(StoppedTypingTimeThresholdProperty, value);
	}

	public static readonly BindableProperty StoppedTypingMinLengthProperty = BindableProperty.Create(nameof(StoppedTypingMinLength), typeof(int), typeof(JalvitorInput), defaultValue: 3);

	public int StoppedTypingMinLength
	{
		set => SetValue(StoppedTypingMinLengthProperty, value);
	}

	public static readonly BindableProperty StoppedTypingHideKeyboardProperty = BindableProperty.Create(nameof(StoppedTypingHideKeyboard), typeof(bool), typeof(JalvitorInput), defaultValue: false);

	public bool StoppedTypingHideKeyboard
	{
		set => SetValue(StoppedTypingHideKeyboardProperty, value);
	}

	/// <summary>
	/// Defaults to an array holding Meet8Char. One default value object is shared by every control
	/// that keeps the default, and replacing elements in place raises no callback; assign a new
	/// array to rerun ValidateHelperTextFlag.
	/// </summary>
	public static readonly BindableProperty HelperTextFlagsProperty = BindableProperty.Create(nameof(HelperTextFlags), typeof(HelperTextFlag[]), typeof(JalvitorValidatableInput), defaultValue: new[] { HelperTextFlag.Meet8Char }, propertyChanged: HelperTextFlagPropertyChanged);

	public HelperTextFlag[] HelperTextFlags
	{
		get => (HelperTextFlag[])GetValue(HelperTextFlagsProperty);
		set => SetValue(HelperTextFlagsProperty, value);
	}

	public static readonly BindableProperty GridStyleProperty = BindableProperty.Create(nameof(GridStyle), typeof(Style), typeof(JalvitorValidatableInput), null);

	public Style GridStyle
	{
		set => SetValue(GridStyleProperty, value);
	}

	public static readonly BindableProperty HelperTextLabelStyleProperty = BindableProperty.Create(nameof(HelperTextLabelStyle), typeof(Style), typeof(JalvitorValidatableInput), null);

	public Style HelperTextLabelStyle
	{
		set => SetValue(HelperTextLabelStyleProperty, value);
	}

	/// <summary>
	/// Its callback first detaches the password TextChanged handler, then attaches it again only
	/// when the new value is true.
	/// </summary>
	public static readonly BindableProperty HasPasswordValidationProperty = BindableProperty.Create(nameof(HasPasswordValidation), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: false, propertyChanged: HasPasswordValidationChanged);
	public bool HasPasswordValidation
	{
		set => SetValue(HasPasswordValidationProperty, value);
	}

	public static readonly BindableProperty AllowPasteProperty = BindableProperty.Create(nameof(AllowPaste), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: true);

	public bool AllowPaste
	{
		set => SetValue(AllowPasteProperty, value);
	}

	/// <summary>
	/// Default true. In ValidateHelperTextFlag it hides the helper frame whenever the field is not
	/// focused, and it makes the combined error flags follow focus.
	/// </summary>
	public static readonly BindableProperty ValidateTextChangeOnFocusChangedProperty = BindableProperty.Create(nameof(ValidateTextChangeOnFocusChanged), typeof(bool), typeof(JalvitorValidatableInput), defaultValue: true);

	public bool ValidateTextChangeOnFocusChanged
	{
		get => (bool)GetValue(ValidateTextChangeOnFocusChangedProperty);
		set => SetValue(ValidateTextChangeOnFocusChangedProperty, value);
	}

	/// <summary>
	/// Raised at the end of InputField_Completed with EventArgs.Empty, after any decimal
	/// reformatting of the text.
	/// </summary>
	public event EventHandler Completed;

	/// <summary>
	/// Only the DecimalPlaces callback sets this, for example to 0.00. A non-empty value switches
	/// on the number reformatting in InputField_Completed.
	/// </summary>
	public string DefaultText
	{
		get;
		private set;
	}
	public bool DefaultTextChecked { get; set; } = false;

	#region WhiteLabel
	/// <summary>
	/// Write-only. The value becomes ProgressActiveLayout.WidthRequest only while IsWhiteLabel is
	/// true and is ignored otherwise.
	/// </summary>
	public int ProgressValue
	{
		set
		{
			if (IsWhiteLabel)
				ProgressActiveLayout.WidthRequest = value;
		}
	}

	/// <summary>
	/// Its callback applies styles looked up from the parent layout's resources;
	/// UpdateWhiteLabelStyles shows when that lookup is skipped.
	/// </summary>
	public static readonly BindableProperty IsWhiteLabelProperty = BindableProperty.Create(nameof(IsWhiteLabel), typeof(bool), typeof(JalvitorValidatableInput), propertyChanged: IsWhiteLabelPropertyChanged);
	public bool IsWhiteLabel
	{
		get => (bool)GetValue(IsWhiteLabelProperty);
		set => SetValue(IsWhiteLabelProperty, value);
	}

	/// <summary>
	/// Only true has an effect: it hides RightIconCommandContainer and sets a right margin on
	/// ProgressLayout. Setting false afterwards restores neither.
	/// </summary>
	public static readonly BindableProperty HideCapsLockIconProperty = BindableProperty.Create(nameof(HideCapsLockIcon), typeof(bool), typeof(JalvitorValidatableInput), propertyChanged: HideCapsIconPropertyChanged);
	public bool HideCapsLockIcon
	{
		get => (bool)GetValue(HideCapsLockIconProperty);
		set => SetValue(HideCapsLockIconProperty, value);
	}
	#endregion

	/// <summary>
	/// InitializeComponent creates the named child views, such as InputField and FloatingLabel,
	/// that the property callbacks dereference. It therefore has to run before any property is set
	/// on the control.
	/// </summary>
	public JalvitorValidatableInput()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Asks the inner field for focus and does nothing if the field has not been created.
	/// </summary>
	public void FocusInput()
	{
		InputField?.Focus();
	}

	/// <summary>
	/// Sealed so that subclasses cannot change how the grid lays out its children; the body only
	/// defers to Grid.
	/// </summary>
	protected sealed override void LayoutChildren(double x, double y, double width, double height)
	{
		base.LayoutChildren(x, y, width, height);
	}

	#region [Bindable Properties]

	/// <summary>
	/// Sealed like LayoutChildren; the body passes the name straight to the base implementation.
	/// </summary>
	protected sealed override void OnPropertyChanged([CallerMemberName] string propertyName = null)
	{
		base.OnPropertyChanged(propertyName);
	}

	/// <summary>
	/// Reads both Placeholder and PlaceholderColor from the control rather than from newValue, so
	/// one handler serves both properties. A bindable of another type is ignored.
	/// </summary>
	private static void PlaceHolderChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		if (control == null) return;

		control.FloatingLabel.TextColor = control.PlaceholderColor;

		control.FloatingLabel.Text = control.Placeholder;

		control.AnimateFloatingLabel();
	}

	/// <summary>
	/// The password TextChanged handler is removed on each change and added back only while this
	/// property is true, so at most one handler is attached.
	/// </summary>
	private static void HasPasswordValidationChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;
		control.InputField.TextChanged -= control.PasswordInput_TextChanged;
		if ((bool)newValue)
			control.InputField.TextChanged += control.PasswordInput_TextChanged;
	}

	/// <summary>
	/// HasPasswordValidationChanged attaches this and Dispose detaches it; each text change reruns
	/// the full password check.
	/// </summary>
	private void PasswordInput_TextChanged(object sender, TextChangedEventArgs e) => ValidatePassword();

	/// <summary>
	/// The cast result is not null-checked, so the callback assumes the bindable is this control
	/// and that InputField already exists.
	/// </summary>
	private static void IsPasswordPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;
		control.InputField.IsPassword = (bool)newValue;
	}

	private static void IsPasswordBiometricPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;
		control.RightBiometricIconContainer.IsVisible = control.IsPasswordBiometric && string.IsNullOrEmpty(control.Text);
	}

	private static void PasswordToggleEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.UpdatePasswordToggleIcon();
	}

	private static void ClearTextEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		if (control == null) return;
		// Enabling creates a new Command each time. Disabling clears it, so a tap on the button
		// does nothing from this control.
		if (control.ClearTextEnabled)
			control.ClearTextButton.Command = new Command(control.ClearTextCommandAction);
		else
			control.ClearTextButton.Command = null;
	}

	private static void ManualFocusPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// Each call adds a separate lambda, so after three changes of ManualFocus a single focus
		// runs ManualFocusHandler three times.
		if (control != null) control.InputField.Focused += (sender, e) => control.ManualFocusHandler();
	}

	private static void MaskTypePropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// Null-conditional, so for a bindable of another type the mask is left alone.
		control?.SetMaskFormat();
	}

	private static void NextViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// Both view callbacks rebuild all effects, not just the one whose property changed.
		control?.UpdateEffects();
	}

	private static void PreviousViewPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.UpdateEffects();
	}

	private static void ToolTipEnabledPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// Only turning the tooltip on rebuilds the effects. Turning it off returns before
		// UpdateEffects, which leaves the effect list as it was.
		if (control.ToolTipEnabled == false)
			return;

		control.UpdateEffects();
	}

	private static void IsValidPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// Any change of IsValid, including the one ValidatePassword makes, reevaluates the helper
		// frame.
		control?.ValidateHelperTextFlag();
	}

	private static void ErrorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.ValidateHelperTextFlag();
	}

	private static void MaxLengthPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		// SetMaxLength skips the write when the field already has this length.
		control?.SetMaxLength();
	}

	private static void DecimalPlacesPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		if (control == null) return;

		// The format string is built from the place count: with 2 it is {0:f2}. That gives 0.00
		// for zero under a culture with a period separator and 0,00 under one with a comma,
		// because string.Format uses the current culture. With 0 places the result is 0.
		control.DefaultText = string.Format("{0:f" + control.DecimalPlaces + "}", (decimal)0);

		// Overwrites whatever the field holds with the new DefaultText.
		control.SetDefaultText();
	}

	private static void LeftIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.SetLeftIconDescription();
	}

	private static void RightIconDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.SetRightIconDescription();
	}

	private static void InputFieldDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.SetInputFieldDescription();
	}

	private static void ErrorLabelDescriptionPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.SetErrorLabelDescription();
	}

	private static void HelperTextFlagPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.ValidateHelperTextFlag();
	}
	#endregion

	#region [Setters]



	/// <summary>
	/// Decides where the label sits from the inner field's state alone, not from the Text property.
	/// </summary>
	private void AnimateFloatingLabel()
	{
		var isAnyFocused = InputField.IsFocused;
		// True only for text that is non-null and at least one character long.
		var isAnyValue = InputField.Text != null && !InputField.Text?.Length.Equals(0) == true;
		var label = FloatingLabel;

		// The label moves to the raised position when the field is focused or filled, and to the
		// resting position otherwise. TranslateTo and ScaleTo start animations that are not
		// awaited, so this returns before they finish, and a later call can start new ones while
		// the old ones still run.
		if (isAnyFocused || isAnyValue)
		{
			label.TranslateTo(0, FloatingLabelConst.FloatingPosition);
			label.ScaleTo(FloatingLabelConst.TopScale);
		}
		else
		{
			label.TranslateTo(0, 0);
			label.ScaleTo(FloatingLabelConst.DownScale);
		}
	}


	/// <summary>
	/// Setting null raises TextChanged with a null new value, which InputField_TextChanged ignores.
	/// </summary>
	private void ClearTextCommandAction() => InputField.Text = null;

	/// <summary>
	/// The icon names the action a tap will perform: while the field masks its text it shows
	/// ShowPassword, otherwise HidePassword.
	/// </summary>
	private void UpdatePasswordToggleIcon()
	{
		if (PasswordToggleEnabled == false)
			PasswordToggleButton.IsVisible = false;
		else
		{
			var isPassword = InputField.IsPassword;
			PasswordToggleButton.IsVisible = true;
			// A new Command is created on every refresh and replaces the previous one.
			PasswordToggleButton.Command = new Command(PasswordToggleCommandAction);
			PasswordToggleButton.Source = isPassword ? IconoirConstants.ShowPassword : IconoirConstants.HidePassword;
		}
	}

	/// <summary>
	/// Runs from the lambdas added by the ManualFocus callback, in addition to
	/// InputField_FocusChanged on the same focus.
	/// </summary>
	private void ManualFocusHandler()
	{
		InputToolTip.IsOpen = ToolTipEnabled;
		HidePasswordValidation();
	}

	private void PasswordToggleCommandAction()
	{
		// Flips the field's masking, then redraws the icon so it matches the new state.
		InputField.IsPassword = !InputField.IsPassword;
		UpdatePasswordToggleIcon();
	}

	/// <summary>
	/// Runs for both focus and blur. The shared steps come first, so the helper frame is recomputed
	/// with the field's new focus state before the branch below runs the focus-specific steps.
	/// </summary>
	private void InputField_FocusChanged(object sender, FocusEventArgs e)
	{
		AnimateFloatingLabel();
		InputToolTip.IsOpen = ToolTipEnabled;
		HidePasswordValidation();

		ValidateHelperTextFlag();

		if (InputField.IsFocused)
		{
			if (HighlightOnFocus)
				DropShadowValue.SetApply(InputContainer, true);

			// Executed with a null parameter and only when CanExecute(null) allows; a missing
			// command is skipped.
			if (FocusedCommand != null && FocusedCommand.CanExecute(null))
				FocusedCommand.Execute(null);
		}
		else
		{
			// On blur, the error label is shown only when Error holds text.
			ErrorLabel.IsVisible = Error is string { Length: > 0 };

			if (HighlightOnFocus)
				DropShadowValue.SetApply(InputContainer, false);

			// Same rule as FocusedCommand: a null parameter, and only when CanExecute(null) is
			// true.
			if (UnfocusedCommand != null && UnfocusedCommand.CanExecute(null))
				UnfocusedCommand.Execute(null);
		}
	}

	/// <summary>
	/// For each kind whose condition holds, the old effect of that kind is removed before a new one
	/// with current values is added, so repeated calls do not stack effects of that kind.
	/// FirstOrDefault yields null when no such effect exists, and removing null leaves the list
	/// unchanged.
	/// </summary>
	private void UpdateEffects()
	{
		var effects = InputField.Effects;

		if (NextView != null)
			effects.Remove(effects.FirstOrDefault(fx => fx is NextViewEffect));
		if (PreviousView != null)
			effects.Remove(effects.FirstOrDefault(fx => fx is PreviousViewEffect));
		if (ToolTipEnabled == true)
			effects.Remove(effects.FirstOrDefault(fx => fx is ToolTipEffect));

		// The additions run after all removals, in the order next, previous, tooltip.
		if (NextView != null)
			effects.Add(new NextViewEffect() { NextView = NextView });

		if (PreviousView != null)
			effects.Add(new PreviousViewEffect() { PreviousView = PreviousView });

		// The tooltip texts are copied here, so the effect holds the values present at build time.
		if (ToolTipEnabled == true)
			effects.Add(new ToolTipEffect() { ToolTipText = TooltipText, ToolTipButtonText = ToolTipButtonText });
	}

	/// <summary>
	/// The order matters. Keyboard and character pattern come from the current CharacterType, and
	/// the field is emptied so no old text stays under a new mask; only then is MaskFormat chosen.
	/// Example: MaskType.Ssn gives ###-##-####, nine input positions split by two hyphens.
	/// </summary>
	private void SetMaskFormat()
	{
		SetKeyboardType();
		SetCharactersType();
		InputField.Text = null;

		// Each known mask type replaces MaskFormat and None clears it. Any other value keeps
		// whatever MaskFormat a caller assigned, so a custom format survives.
		MaskFormat = MaskType switch
		{
			MaskType.Ssn => "###-##-####",
			MaskType.CreditCard => "#### #### #### ####",
			MaskType.PhoneNumber => "### ### ####",
			MaskType.ExpirationDate => "##/##",
			MaskType.Zip => "#####",
			MaskType.Date => "##/##/##",
			MaskType.None => null,
			MaskType.MobileApp_ReferenceNumber => "AA-##-##-##-#####",
			_ => MaskFormat
		};

		// When no mask remains, CharacterType goes back to AlphaNumeric and UnMaskedCharacter goes
		// back to its default.
		if (string.IsNullOrEmpty(MaskFormat))
		{
			CharacterType = CharacterType.AlphaNumeric;
			SetCharactersType();   //Need to force call when clearing the MaskFormat
			UnMaskedCharacter = default;
		}
	}

	/// <summary>
	/// Maps each CharacterType to a pattern constant of the Regex class referenced here.
	/// IndividualIdentification shares the alphanumeric pattern, and any unlisted value, including
	/// WithDecimalWithCurrency, falls back to it.
	/// </summary>
	private void SetCharactersType()
	{
		var newCharacterType = CharacterType switch
		{
			CharacterType.Text => Regex.AlphaOnlyPattern,
			CharacterType.Numeric => Regex.NumbersOnlyPattern,
			CharacterType.AlphaNumeric => Regex.AlphaNumberPattern,
			CharacterType.WithDecimal => Regex.DecimalPattern,
			CharacterType.WithAccents => Regex.AlphaOnlyWithAccentsPattern,
			CharacterType.IndividualIdentification => Regex.AlphaNumberPattern,
			CharacterType.NoWhiteSpacesForAddress => Regex.AlphaNumberNoWhiteSpacesPattern,
			CharacterType.TextWithNoSpecialCharacters => Regex.TextWithNoSpecialCharactersPattern,
			CharacterType.TextWithHyphenSingleQuote => Regex.TextWithHyphenSingleQuotePattern,
			CharacterType.IndividualAddress => Regex.IndividualAddressPattern,
			CharacterType.DualDisclosureEmailPhoneForm => Regex.DuelDisclosureEmailPhoneFormPattern,
			_ => Regex.AlphaNumberPattern
		};

		// Assigned only when different, so an unchanged pattern does not raise a property change
		// on the field.
		if (newCharacterType != InputField.CharactersPattern)
			InputField.CharactersPattern = newCharacterType;
	}

	/// <summary>
	/// Numeric and both decimal types get the numeric keyboard. The accent, identification,
	/// special-character, hyphen and address types get a text keyboard that capitalizes sentences.
	/// The rest, DualDisclosureEmailPhoneForm included, get the plain text keyboard.
	/// </summary>
	private void SetKeyboardType() => InputField.Keyboard = CharacterType switch
	{
		CharacterType.Numeric or CharacterType.WithDecimal => Keyboard.Numeric,
		CharacterType.Text or CharacterType.AlphaNumeric => Keyboard.Text,
		CharacterType.WithAccents => Keyboard.Create(KeyboardFlags.CapitalizeSentence),
		CharacterType.IndividualIdentification => Keyboard.Create(KeyboardFlags.CapitalizeSentence),
		CharacterType.TextWithNoSpecialCharacters => Keyboard.Create(KeyboardFlags.CapitalizeSentence),
		CharacterType.TextWithHyphenSingleQuote => Keyboard.Create(KeyboardFlags.CapitalizeSentence),
		CharacterType.IndividualAddress => Keyboard.Create(KeyboardFlags.CapitalizeSentence),
		CharacterType.WithDecimalWithCurrency => Keyboard.Numeric,
		_ => Keyboard.Text
	};

	/// <summary>
	/// Guarded so that a field already showing DefaultText gets no redundant write and no extra
	/// TextChanged event.
	/// </summary>
	private void SetDefaultText()
	{
		if (InputField != null && InputField.Text != DefaultText)
			InputField.Text = DefaultText;
	}

	/// <summary>
	/// A null guard plus an equality check, the same pattern as SetDefaultText.
	/// </summary>
	private void SetMaxLength()
	{
		if (InputField != null && InputField.MaxLength != MaxLength)
			InputField.MaxLength = MaxLength;
	}

	/// <summary>
	/// Null, empty and whitespace-only descriptions become null, so the container never announces a
	/// blank state. The three setters below follow the same rule for their own views.
	/// </summary>
	private void SetLeftIconDescription()
	{
		var hasDescription = !string.IsNullOrWhiteSpace(LeftIconDescription);

		LeftIconCommandContainer.CurrentStateDescription = hasDescription
			? LeftIconDescription
			: null;
	}

	private void SetRightIconDescription()
	{
		var hasDescription = !string.IsNullOrWhiteSpace(RightIconDescription);

		RightIconCommandContainer.CurrentStateDescription = hasDescription
			? RightIconDescription
			: null;
	}

	private void SetInputFieldDescription()
	{
		var hasDescription = !string.IsNullOrWhiteSpace(InputFieldDescription);

		InputField.CurrentStateDescription = hasDescription
			? InputFieldDescription
			: null;
	}

	private void SetErrorLabelDescription()
	{
		var hasDescription = !string.IsNullOrWhiteSpace(ErrorLabelDescription);

		ErrorLabel.CurrentStateDescription = hasDescription
			? ErrorLabelDescription
			: null;
	}

	#endregion

	/// <summary>
	/// This detaches the focus handler and the password handler. The lambdas added from the
	/// ManualFocus callback stay attached.
	/// </summary>
	public void Dispose()
	{
		InputField.FocusChanged -= InputField_FocusChanged;
		// Removing a handler that is not attached does nothing, so this line is harmless when
		// password validation was never on.
		InputField.TextChanged -= PasswordInput_TextChanged;
	}

	/// <summary>
	/// Strips a single trailing comma or period from each new text. Example: typing 12, leaves 12.
	/// Setting Text raises TextChanged again with 12, which ends in neither character, so the
	/// handler stops there. Pasted text with an inner separator, such as 12,5, is kept.
	/// </summary>
	public void InputField_TextChanged(object sender, TextChangedEventArgs e)
	{
		// A null new value, as after ClearTextCommandAction, needs no stripping.
		if (e.NewTextValue == null) return;

		if (e.NewTextValue.EndsWith(","))
		{
			InputField.Text = e.NewTextValue.Remove(e.NewTextValue.Length - 1);
			InputField.CursorPosition = e.NewTextValue.Length;
		}
		else if (e.NewTextValue.EndsWith("."))
		{
			InputField.Text = e.NewTextValue.Remove(e.NewTextValue.Length - 1);
			InputField.CursorPosition = e.NewTextValue.Length;
		}
	}

	/// <summary>
	/// Decides the helper frame's visibility in priority order. No flags hides it. A valid value,
	/// or blur while ValidateTextChangeOnFocusChanged is on, hides it. A non-empty Error with
	/// either error flag shows it. Otherwise the error flags decide. Example: the default Meet8Char
	/// flag, an invalid value, focus and no Error reach the default branch and show the frame.
	/// </summary>
	private void ValidateHelperTextFlag()
	{
		if (HelperTextFlags == null || HelperTextFlags.Length == 0)
		{
			HelperValidatableTextFrame.IsVisible = false;
			return;
		}

		// This test comes before the Error test, so a valid value hides the frame even when Error
		// holds text.
		if (IsValid || (ValidateTextChangeOnFocusChanged && !InputField.IsFocused))
			HelperValidatableTextFrame.IsVisible = false;
		else if (!string.IsNullOrEmpty(Error) && HelperTextFlags.Any(c => c == HelperTextFlag.ShowOnHasError || c == HelperTextFlag.ShowOnHasErrorAndFocused))
			HelperValidatableTextFrame.IsVisible = true;
		else
		{
			// Reached only when Error is null or empty, or when no error flag is set. Switching on
			// whether ShowOnHasError is present splits the three remaining cases.
			switch (HelperTextFlags.Contains(HelperTextFlag.ShowOnHasError))
			{
				// With both error flags, the frame shows regardless of focus when focus validation
				// is off; otherwise it follows focus.
				case true when HelperTextFlags.Contains(HelperTextFlag.ShowOnHasErrorAndFocused):
					HelperValidatableTextFrame.IsVisible = !ValidateTextChangeOnFocusChanged ? true : InputField.IsFocused;
					break;
				// With only the focused error flag, the frame follows focus.
				case false when HelperTextFlags.Contains(HelperTextFlag.ShowOnHasErrorAndFocused):
					HelperValidatableTextFrame.IsVisible = InputField.IsFocused;
					break;
				// Covers neither flag, or ShowOnHasError alone. The frame shows only when
				// ShowOnHasError is absent, so with ShowOnHasError alone and no error it stays
				// hidden.
				default:
					HelperValidatableTextFrame.IsVisible = !(HelperTextFlags.Contains(HelperTextFlag.ShowOnHasError));
					break;
			}
		}
	}


	/// <summary>
	/// Reads the field's text through the ValidatePassword extension; the result drives the rule
	/// panel, IsValid and the five rule icons.
	/// </summary>
	private void ValidatePassword()
	{
		var passwordValidation = InputField.Text.ValidatePassword();
		// The rule panel appears only while the field has focus and at least one requirement is
		// unmet.
		PasswordValidationLayout.IsVisible = InputField.IsFocused && !passwordValidation.MeetsAllRequirements;
		// Setting IsValid runs its callback, which recomputes the helper frame when the value
		// actually changes.
		IsValid = passwordValidation.MeetsAllRequirements;

		// Each rule icon is rebuilt as a new FontImageSource: a green check when that rule passes,
		// a red close glyph when it fails. The five lines differ only in the rule they read and
		// the image they set.
		Meet8Char.ImageSource = new FontImageSource { Glyph = passwordValidation.Has8toLessThan20Characters ? IconoirConstants.Check : IconoirConstants.Close, Color = passwordValidation.Has8toLessThan20Characters ? Colors.BrandGreen : Colors.BrandRed };
		HasOneUper_LowerNumber.ImageSource = new FontImageSource { Glyph = passwordValidation.HasOneUppercaseLowercaseAndNumber ? IconoirConstants.Check : IconoirConstants.Close, Color = passwordValidation.HasOneUppercaseLowercaseAndNumber ? Colors.BrandGreen : Colors.BrandRed };
		HasOneUperAndLower.ImageSource = new FontImageSource { Glyph = passwordValidation.HasOneUpperAndLowerLetter ? IconoirConstants.Check : IconoirConstants.Close, Color = passwordValidation.HasOneUpperAndLowerLetter ? Colors.BrandGreen : Colors.BrandRed };
		HasOneNumber.ImageSource = new FontImageSource { Glyph = passwordValidation.HasOneNumber ? IconoirConstants.Check : IconoirConstants.Close, Color = passwordValidation.HasOneNumber ? Colors.BrandGreen : Colors.BrandRed };
		HasOneSpecialChar.ImageSource = new FontImageSource { Glyph = passwordValidation.HasOneSpecialChar ? IconoirConstants.Check : IconoirConstants.Close, Color = passwordValidation.HasOneSpecialChar ? Colors.BrandGreen : Colors.BrandRed };
	}

	#region WhiteLabel

	private static void IsWhiteLabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;

		control?.UpdateWhiteLabelStyles();
	}

	/// <summary>
	/// Every style comes by key from GetResource on the parent layout's Resources and is then
	/// assigned to a named child.
	/// </summary>
	private void UpdateWhiteLabelStyles()
	{
		// Returns without styling when the parent is not a Layout<View>, including when no parent
		// is set yet at the moment IsWhiteLabel changes. Nothing in this class reruns the method
		// later.
		if (!(Parent is Layout<View> parent)) return;

		var resources = parent.Resources;
		Style TextStyle;
		Style PasswordToggleStyle;
		Style FloatingLabelStyle;
		Style FloatingLabelActiveStyle;
		Style ProgressActiveStyle;
		Style ValidationCheckStyle;
		Style AlphaNumericButtonStyle;
		Style AlphaNumericButtonWhiteStyle;
		Style AlphaNumericButtonLightBlueStyle;
		Style errorIconStyle;
		Style ClearTextIconStyle;


		AlphaNumericButtonStyle = resources.GetResource<Style>("AlphaNumericButtonStyle");
		AlphaNumericButtonWhiteStyle = resources.GetResource<Style>("AlphaNumericButtonWhiteStyle");
		AlphaNumericButtonLightBlueStyle = resources.GetResource<Style>("AlphaNumericButtonLightBlueStyle");
		TextStyle = resources.GetResource<Style>("TextStyle");
		PasswordToggleStyle = resources.GetResource<Style>("PasswordToggleStyle");
		FloatingLabelStyle = resources.GetResource<Style>("FloatingLabelStyle");
		FloatingLabelActiveStyle = resources.GetResource<Style>("FloatingLabelActiveStyle");
		ProgressActiveStyle = resources.GetResource<Style>("ProgressActiveStyle");
		ValidationCheckStyle = resources.GetResource<Style>("ValidationCheckStyle");
		errorIconStyle = resources.GetResource<Style>("errorIconStyle");
		ClearTextIconStyle = resources.GetResource<Style>("ClearTextIconStyle");

		// The right content area starts with the standard button style; the checks below can
		// replace it.
		RightContentLayout.Style = AlphaNumericButtonStyle;

		// A Button in the first slot gets the white button style.
		if (RightContentLayout.Children.Count != 0 && RightContentLayout.Children[0] is Button)
			((Button)RightContentLayout.Children[0]).Style = AlphaNumericButtonWhiteStyle;

		// The light blue style replaces the button style when the first child is a Button whose
		// text is "Edit", or whenever the error label is hidden. A Button with null Text does not
		// match.
		if ((RightContentLayout.Children.Count != 0 && RightContentLayout.Children[0] is Button button && button.Text?.Equals("Edit") == true)
			|| ErrorLabel.IsVisible == false)
			RightContentLayout.Style = AlphaNumericButtonLightBlueStyle;

		// ClearTextButton and ClearTextIcon both receive ClearTextIconStyle; for the button it is
		// looked up again instead of reusing the local variable.
		ClearTextButton.Style = resources.GetResource<Style>("ClearTextIconStyle");
		InputField.Style = TextStyle;
		InputContainer.Style = resources.GetResource<Style>("EntryContainerStyle");
		FloatingLabel.Style = FloatingLabelStyle;
		PasswordToggleButton.Style = PasswordToggleStyle;
		ProgressActiveLayout.Style = ProgressActiveStyle;
		// The track behind the progress bar gets a fixed color instead of a style.
		ProgressLayout.BackgroundColor = Colors.Gainsboro;
		Meet8Char.Style = ValidationCheckStyle;
		HasOneNumber.Style = ValidationCheckStyle;
		HasOneUper_LowerNumber.Style = ValidationCheckStyle;
		HasOneUperAndLower.Style = ValidationCheckStyle;
		HasOneSpecialChar.Style = ValidationCheckStyle;
		ClearTextIcon.Style = ClearTextIconStyle;
	}


	private static void HideCapsIconPropertyChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var control = bindable as JalvitorValidatableInput;
		control?.HideCapsIcon();
	}

	private void HideCapsIcon()
	{
		// Acts only on true; false leaves the current visibility and margin as they are.
		if (HideCapsLockIcon)
		{
			RightIconCommandContainer.IsVisible = false;
			ProgressLayout.Margin = new Thickness(0, 0, 20, 0);
		}
	}

	#endregion WhiteLabel

	/// <summary>
	/// Reformats only fields that have a DefaultText, which means DecimalPlaces has been set.
	/// </summary>
	private void InputField_Completed(object sender, EventArgs e)
	{
		if (!string.IsNullOrEmpty(DefaultText))
		{
			var value = 0m;
			// RemoveCaracters first removes the characters from AppConstants.FormatCurrency, then
			// the text is parsed with the current culture. If parsing fails, the text stays as
			// typed. Example: with DecimalPlaces 2 and a period separator, 12.5 becomes 12.50.
			if (decimal.TryParse(InputField.Text.RemoveCaracters(AppConstants.FormatCurrency), out value))
				InputField.Text = String.Format("{0:f" + DecimalPlaces + "}", value);
		}

		// The handler is copied to a local before it is invoked, the usual guard against a
		// subscriber leaving between the null check and the call. Completed is raised whether or
		// not reformatting happened.
		var handler = Completed;
		handler?.Invoke(this, EventArgs.Empty);
	}
}
