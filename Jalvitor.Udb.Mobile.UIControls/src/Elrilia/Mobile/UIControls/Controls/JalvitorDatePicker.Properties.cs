/*
 * Declares the date picker's bindable values and the small helpers around it. Values with a change
 * lambda push straight into an inner element: the placeholder goes onto the floating label, help
 * and error text go through ShowText, and automation ids, tab indexes and descriptions go onto the
 * element they name. Values declared without a handler only hold their value. The helpers look up
 * colours and hint text in the app's resources, map the earliest date to no date, set the picker's
 * minimum, and replace a view's effects.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Resources;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public sealed partial class JalvitorDatePicker
    {
        /// <summary>
        /// These have no change handler, so setting one alters no element from here. Their defaults
        /// hold until set: a white container, a red validation border and a clear validation
        /// background.
        /// </summary>
        public static readonly BindableProperty ContainerBackgroundColorProperty = BindableProperty.Create(nameof(ContainerBackgroundColor), typeof(Color), typeof(JalvitorDatePicker), Color.White);
        public static readonly BindableProperty DatePickerValidationBorderColorProperty = BindableProperty.Create(nameof(DatePickerValidationBorderColor), typeof(Color), typeof(JalvitorDatePicker), Color.Red);
        public static readonly BindableProperty DatePickerValidationBackgroundColorProperty = BindableProperty.Create(nameof(DatePickerValidationBackgroundColor), typeof(Color), typeof(JalvitorDatePicker), Color.Transparent);
        public static readonly BindableProperty DisplayYearViewProperty = BindableProperty.Create(nameof(DisplayYearView), typeof(bool), typeof(JalvitorDatePicker), false);
        public static readonly BindableProperty CalendarIconProperty = BindableProperty.Create(nameof(CalendarIcon), typeof(string), typeof(JalvitorDatePicker));
        public static readonly BindableProperty CalendarIconColorProperty = BindableProperty.Create(nameof(CalendarIconColor), typeof(Color), typeof(JalvitorDatePicker), Color.Default);
        /// <summary>
        /// The lambda casts the bindable to JalvitorDatePicker and writes to FloatLabel, which must
        /// already exist when the value is first set. It runs only on a real change, so leaving the
        /// placeholder at its null default never touches the label.
        /// </summary>
        public static readonly BindableProperty PlaceholderTextProperty = BindableProperty.Create(nameof(PlaceholderText), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).FloatLabel.Text = (string)newValue);
        /// <summary>
        /// Help text and error take the same path. ShowText sets the label's text and shows the
        /// label only when that text is non-empty, so an error of null or an empty string hides
        /// ErrorLabel.
        /// </summary>
        public static readonly BindableProperty HelpTextProperty = BindableProperty.Create(nameof(HelpText), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).ShowText(((JalvitorDatePicker)bindable).HelpTextLabel, (string)newValue));
        public static readonly BindableProperty ErrorProperty = BindableProperty.Create(nameof(Error), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).ShowText(((JalvitorDatePicker)bindable).ErrorLabel, (string)newValue));
        public static readonly BindableProperty ErrorIconColorProperty = BindableProperty.Create(nameof(ErrorIconColor), typeof(Color), typeof(JalvitorDatePicker), Color.Red);
        public static readonly BindableProperty ErrorIconProperty = BindableProperty.Create(nameof(ErrorIcon), typeof(string), typeof(JalvitorDatePicker));
        /// <summary>
        /// Two-way, like IsDatePickerFocused, Date and OpenPicker: a value written on the control's
        /// side goes back to the bound source.
        /// </summary>
        public static readonly BindableProperty IsValidProperty = BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(JalvitorDatePicker), true, BindingMode.TwoWay);
        public static readonly BindableProperty ShouldValidateRangeDatesProperty = BindableProperty.Create(nameof(ShouldValidateRangeDates), typeof(bool), typeof(JalvitorDatePicker), false);
        public static readonly BindableProperty IsDatePickerEnabledProperty = BindableProperty.Create(nameof(IsDatePickerEnabled), typeof(bool), typeof(JalvitorDatePicker), true);
        public static readonly BindableProperty IsDatePickerFocusedProperty = BindableProperty.Create(nameof(IsDatePickerFocused), typeof(bool), typeof(JalvitorDatePicker), false, BindingMode.TwoWay);
        /// <summary>
        /// Nullable with a null default, so an untouched field holds no date, while the inner
        /// picker's own Date is a non-nullable DateTime. GetValidDate below maps the floor date
        /// back to null.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(JalvitorDatePicker), null, BindingMode.TwoWay);
        public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(JalvitorDatePicker), new DateTime(1900, 1, 1));
        public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(JalvitorDatePicker), new DateTime(2100, 12, 31));
        /// <summary>
        /// This is a .NET custom format: MM and dd are a two-digit month and day, and yyyy is a
        /// four-digit year. A single-digit month or day is therefore shown with a leading zero.
        /// </summary>
        public static readonly BindableProperty FormatProperty = BindableProperty.Create(nameof(Format), typeof(string), typeof(JalvitorDatePicker), "MM/dd/yyyy");
        public static readonly BindableProperty OpenPickerProperty = BindableProperty.Create(nameof(OpenPicker), typeof(bool), typeof(JalvitorDatePicker), false, BindingMode.TwoWay);
        public static readonly BindableProperty DateChangedCommandProperty = BindableProperty.Create(nameof(DateChangedCommand), typeof(ICommand), typeof(JalvitorDatePicker));
        public static readonly BindableProperty DateChangedCommandParameterProperty = BindableProperty.Create(nameof(DateChangedCommandParameter), typeof(object), typeof(JalvitorDatePicker));
        /// <summary>
        /// Each automation id is copied onto one inner element (the floating label, help label,
        /// picker, calendar image or error label). A UI test therefore finds that element itself
        /// rather than the outer control.
        /// </summary>
        public static readonly BindableProperty FloatingLabelAutomationIdProperty = BindableProperty.Create(nameof(FloatingLabelAutomationId), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).FloatLabel.AutomationId = (string)newValue);
        public static readonly BindableProperty HelpTextLabelAutomationIdProperty = BindableProperty.Create(nameof(HelpTextLabelAutomationId), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).HelpTextLabel.AutomationId = (string)newValue);
        public static readonly BindableProperty DatePickerFieldAutomationIdProperty = BindableProperty.Create(nameof(DatePickerFieldAutomationId), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).DatePickerControl.AutomationId = (string)newValue);
        /// <summary>
        /// The default is 0 and the handler runs only on a change, so setting 0 on a new picker
        /// leaves the inner element's own TabIndex as it was.
        /// </summary>
        public static readonly BindableProperty DatePickerFieldTabIndexProperty = BindableProperty.Create(nameof(DatePickerFieldTabIndex), typeof(int), typeof(JalvitorDatePicker), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).DatePickerControl.TabIndex = (int)newValue);
        /// <summary>
        /// Descriptions go into the inner element's AutomationProperties.HelpText, the hint a
        /// screen reader offers for that element.
        /// </summary>
        public static readonly BindableProperty DatePickerFieldDescriptionProperty = BindableProperty.Create(nameof(DatePickerFieldDescription), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => AutomationProperties.SetHelpText(((JalvitorDatePicker)bindable).DatePickerControl, (string)newValue));
        public static readonly BindableProperty CalendarIconAutomationIdProperty = BindableProperty.Create(nameof(CalendarIconAutomationId), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).DateImg.AutomationId = (string)newValue);
        public static readonly BindableProperty ErrorLabelAutomationIdProperty = BindableProperty.Create(nameof(ErrorLabelAutomationId), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).ErrorLabel.AutomationId = (string)newValue);
        public static readonly BindableProperty ErrorLabelTabIndexProperty = BindableProperty.Create(nameof(ErrorLabelTabIndex), typeof(int), typeof(JalvitorDatePicker), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).ErrorLabel.TabIndex = (int)newValue);
        public static readonly BindableProperty HelpTextTabIndexProperty = BindableProperty.Create(nameof(HelpTextTabIndex), typeof(int), typeof(JalvitorDatePicker), 0,
            propertyChanged: (bindable, oldValue, newValue) => ((JalvitorDatePicker)bindable).HelpTextLabel.TabIndex = (int)newValue);
        public static readonly BindableProperty ErrorLabelDescriptionProperty = BindableProperty.Create(nameof(ErrorLabelDescription), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => AutomationProperties.SetHelpText(((JalvitorDatePicker)bindable).ErrorLabel, (string)newValue));
        public static readonly BindableProperty HelpTextDescriptionProperty = BindableProperty.Create(nameof(HelpTextDescription), typeof(string), typeof(JalvitorDatePicker),
            propertyChanged: (bindable, oldValue, newValue) => AutomationProperties.SetHelpText(((JalvitorDatePicker)bindable).HelpTextLabel, (string)newValue));
        public static readonly BindableProperty IsWhiteLabelProperty = BindableProperty.Create(nameof(IsWhiteLabel), typeof(bool), typeof(JalvitorDatePicker), false, propertyChanged: IsWhiteLabelPropertyChanged);

        /// <summary>The inner picker's own date, bounds and their names.</summary>
        static readonly BindableProperty DatePickerDateProperty = Xamarin.Forms.DatePicker.DateProperty;
        /// <summary>
        /// These are the same property objects that Xamarin.Forms.DatePicker declares, so GetValue
        /// or SetValue with them on the inner picker reads or writes its date and bounds.
        /// </summary>
        static readonly BindableProperty DatePickerMinimumDateProperty = Xamarin.Forms.DatePicker.MinimumDateProperty;
        static readonly BindableProperty DatePickerMaximumDateProperty = Xamarin.Forms.DatePicker.MaximumDateProperty;

        /// <summary>The visual states of the labels and icons.</summary>
        const string DefaultState = "Default";
        /// <summary>
        /// State names are matched as plain strings, so each must equal exactly the name of a state
        /// declared on the element.
        /// </summary>
        const string InError = "InError";

        /// <summary>The floating label's sizes: shown over a date, hidden in the empty field.</summary>
        const double FloatingLabelShownFontSize = 12;
        /// <summary>
        /// Shown, the label has font size 12 in a row 16 high. Hidden, its font size is 16 and its
        /// row height 0, so it takes no room in the empty field.
        /// </summary>
        const double FloatingLabelShownHeight = 16;
        const double FloatingLabelShownFontSizePercentage = 1.4;
        const double FloatingLabelHiddenFontSize = 16;
        const double FloatingLabelHiddenHeight = 0;

        /// <summary>The earliest date the field takes: the picker's own minimum.</summary>
        static readonly DateTime? MinimumDateValidation = new DateTime(1900, 1, 1);

        /// <summary>The label styles in use (the white-label ones once IsWhiteLabel is set).</summary>
        Style FloatLabelStyle;
        Style HelpTextStyle;
        Style ErrorTextStyle;

        /// <summary>A help or error text shows only while it has one.</summary>
        void ShowText(Label label, string text)
        {
            // The text is written even when empty, so an old message doesn't linger in a hidden
            // label. Visibility uses IsNullOrEmpty, not IsNullOrWhiteSpace, so a text of a single
            // space shows a label that looks blank.
            label.Text = text;
            label.IsVisible = !string.IsNullOrEmpty(text);
        }
    }

    /// <summary>A date picker that can open on its years (the stand-in host shows no calendar: it keeps the date).</summary>
    public sealed class JalvitorDatePickerControl : Xamarin.Forms.DatePicker
    {
        public bool IsYearView { get; private set; }

        public void ToYearView() => IsYearView = true;
    }

    /// <summary>The date picker's colours by their resource key, Default when the app holds none.</summary>
    public static class ColorHelper
    {
        public static Color GetColor(string key)
        {
            // Falls to Color.Default when there is no current application, no resources, no entry
            // under the key, or an entry that isn't a Color, such as a colour kept as a string.
            // Only the application's dictionary is searched.
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var value) && value is Color color)
                return color;

            return Color.Default;
        }
    }

    /// <summary>
    /// The comparison includes the time of day. The floor date at midnight, or any earlier instant
    /// such as DateTime.MinValue, gives null, while a time one second past midnight on that day is
    /// kept as it is.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>The date, or null for the empty date (the picker's minimum or earlier).</summary>
        public static DateTime? GetValidDate(DateTime date) => date <= new DateTime(1900, 1, 1) ? null : date;
    }

    public static class ConstantsFontSizes
    {
        public const double BIG = 16;
        public const double MID = 14;
    }

    public static class DatePickerPropertiesModifier
    {
        /// <summary>The picker's earliest date: the validation's minimum, never later than the date shown.</summary>
        public static void MinimumDate(Xamarin.Forms.DatePicker picker, DateTime? date, DateTime? minimumDateValidation)
        {
            // Both values must be present, and the date must not be earlier than the minimum;
            // otherwise the picker's minimum is left as it was. A null date never sets it.
            if (minimumDateValidation is DateTime minimum && date is DateTime value && value >= minimum)
                picker.MinimumDate = minimum;
        }
    }

    /// <summary>A label's look as its field takes or loses the focus (an iOS effect; the stand-in host draws none).</summary>
    public class JalvitorLabelEffectRouting : RoutingEffect
    {
        /// <summary>
        /// The id passed to RoutingEffect is the resolution group and the effect's export name
        /// joined by a dot. On a platform with no effect under that id, the effect resolves to
        /// nothing and changes no drawing.
        /// </summary>
        public JalvitorLabelEffectRouting() : base("Jalvitor.LabelEffect") { }
    }

    public sealed class JalvitorEffectCustom : JalvitorLabelEffectRouting
    {
        /// <summary>
        /// A plain property: changing it after the effect is attached raises no notification.
        /// </summary>
        public bool EntryFocused { get; set; }
    }

    public static class EffectExtensions
    {
        /// <summary>The view's effects of type T give way to the one given.</summary>
        public static void ApplyEffect<T>(this VisualElement view, Effect effect) where T : Effect
        {
            // The matches are copied with ToList before any removal, because removing from Effects
            // while enumerating it would throw. OfType also matches subclasses:
            // ApplyEffect<JalvitorLabelEffectRouting>(view, new JalvitorEffectCustom()) removes
            // every routing and custom effect and then adds the new one. The added effect need not
            // be a T.
            foreach (var old in view.Effects.OfType<T>().ToList())
                view.Effects.Remove(old);
            view.Effects.Add(effect);
        }
    }

    public static class ProjectBehaviors
    {
        /// <summary>
        /// Joined with a dot, as an effect id is, these read Jalvitor.FieldEffect.
        /// </summary>
        public const string Namespace = "Jalvitor";
        public const string FieldEffect = nameof(FieldEffect);
    }

    /// <summary>The screen reader's hints of the date picker's labels, read by entry name from the ADA text store.</summary>
    public static class JalvitorAccessibilityHelper
    {
        /// <summary>
        /// Each value is its own constant's name through nameof. Renaming a constant therefore
        /// changes the resource key looked up, and the new name must match an entry's name.
        /// </summary>
        public const string UNFOCUS_TXT = nameof(UNFOCUS_TXT);
        public const string DPICKER_FOCUS_TXT = nameof(DPICKER_FOCUS_TXT);

        public static void SetHintText(string hintKey, params Label[] labels)
        {
            // The hint is looked up once and shared by every label. ResourceManager.GetString
            // gives null for a missing key, so each label's help text is then cleared. With no
            // labels passed, the lookup still happens and nothing is set.
            var hint = ADAResources.ResourceManager.GetString(hintKey);
            foreach (var label in labels)
                AutomationProperties.SetHelpText(label, hint);
        }
    }

    /// <summary>The date picker's label style keys in the app's resources.</summary>
    public static class ErrorStyle
    {
        /// <summary>
        /// A key into the app's resources; it must equal that style's key there exactly.
        /// </summary>
        public const string ERROR_LABEL_STYLE = "DatePickerErrorLabelStyle";
    }

    public static class FloatingLabelStyles
    {
        public const string STYLE_FLOATING_LABEL = "DatePickerFloatingLabelStyle";
    }

    public static class HelpTextStyles
    {
        public const string HELP_TEXT_LABEL_STYLE = "DatePickerHelpTextLabelStyle";
    }
}
