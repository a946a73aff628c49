/*
 * Declares five bindable appearance settings on the editor. Each pairs a static BindableProperty
 * with a wrapper that only goes through GetValue and SetValue, so XAML, styles, bindings and code
 * all reach the same stored value. None of them has a change callback in this part, so whatever
 * acts on a setting has to read it or listen for its change.
 */
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The settings the platform renderer reads: the text's inset, the border, clearing the text
    /// when editing starts, and the capitalization of what is typed.
    /// </summary>
    public sealed partial class JalvitorValidatableEditor
    {
        /// <summary>
        /// Defaults to a Thickness of zero on every side, so an editor that never sets it gets no
        /// inset from this value.
        /// </summary>
        public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(JalvitorValidatableEditor), default(Thickness));
        public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

        /// <summary>
        /// The default must stay the double 0d. BindableProperty.Create checks the default against
        /// the declared type, and a plain int 0 would fail when the type is first initialized.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(JalvitorValidatableEditor), 0d);
        public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }

        /// <summary>
        /// Color.Default means no chosen colour, which is not the same as a transparent or black
        /// border.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(JalvitorValidatableEditor), Color.Default);
        public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }

        /// <summary>
        /// Off by default, so the text is kept when editing starts unless this is set.
        /// </summary>
        public static readonly BindableProperty ClearOnFocusProperty = BindableProperty.Create(nameof(ClearOnFocus), typeof(bool), typeof(JalvitorValidatableEditor), false);
        public bool ClearOnFocus { get => (bool)GetValue(ClearOnFocusProperty); set => SetValue(ClearOnFocusProperty, value); }

        /// <summary>
        /// The value is boxed in the property store, so the wrapper's cast must match the enum type
        /// registered here.
        /// </summary>
        public static readonly BindableProperty TextCasingProperty = BindableProperty.Create(nameof(TextCasing), typeof(EntryTextCasing), typeof(JalvitorValidatableEditor), EntryTextCasing.Default);
        public EntryTextCasing TextCasing { get => (EntryTextCasing)GetValue(TextCasingProperty); set => SetValue(TextCasingProperty, value); }
    }
}
