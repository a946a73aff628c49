/*
 * Registers eight attached properties that all route to the same OnPropertyChanged, so setting any
 * one of them reaches that handler, not only HasTooltip. Xamarin.Forms calls propertyChanged only
 * when the stored value actually changes. Setting a property to its default (Color.Default, null
 * or false) on an element that never had it set therefore calls nothing. The getters cast the
 * stored value straight to the registered type, which BindableObject enforces on SetValue.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.TooltipEffect".
    /// </summary>
    public sealed partial class TooltipEffect
    {
        /// <summary>
        /// nameof ties the effect id to the class name, so renaming the class changes the id that
        /// the platform effect has to be exported under.
        /// </summary>
        public TooltipEffect() : base("Jalvitor." + nameof(TooltipEffect))
        {
        }

        public static readonly BindableProperty TextColorProperty =
            BindableProperty.CreateAttached("TextColor", typeof(Color), typeof(TooltipEffect), Color.Default, propertyChanged: OnPropertyChanged);

        public static Color GetTextColor(BindableObject view) => (Color)view.GetValue(TextColorProperty);

        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.CreateAttached("BackgroundColor", typeof(Color), typeof(TooltipEffect), Color.Default, propertyChanged: OnPropertyChanged);

        public static Color GetBackgroundColor(BindableObject view) => (Color)view.GetValue(BackgroundColorProperty);

        public static readonly BindableProperty TextProperty =
            BindableProperty.CreateAttached("Text", typeof(string), typeof(TooltipEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetText(BindableObject view) => (string)view.GetValue(TextProperty);

        /// <summary>
        /// Kept apart from Text: setting Text does not set HasTooltip, which stays false until it
        /// is set itself.
        /// </summary>
        public static readonly BindableProperty HasTooltipProperty =
            BindableProperty.CreateAttached("HasTooltip", typeof(bool), typeof(TooltipEffect), false, propertyChanged: OnPropertyChanged);

        public static bool GetHasTooltip(BindableObject view) => (bool)view.GetValue(HasTooltipProperty);

        /// <summary>
        /// Held as a string, null until set.
        /// </summary>
        public static readonly BindableProperty FontProperty =
            BindableProperty.CreateAttached("Font", typeof(string), typeof(TooltipEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetFont(BindableObject view) => (string)view.GetValue(FontProperty);

        public static readonly BindableProperty ButtonTextProperty =
            BindableProperty.CreateAttached("ButtonText", typeof(string), typeof(TooltipEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetButtonText(BindableObject view) => (string)view.GetValue(ButtonTextProperty);

        /// <summary>
        /// Automation ids for the tooltip's text and button, separate from ControlUpdateEffect's
        /// own AutomationId attached property.
        /// </summary>
        public static readonly BindableProperty TextAutomationIdProperty =
            BindableProperty.CreateAttached("TextAutomationId", typeof(string), typeof(TooltipEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetTextAutomationId(BindableObject view) => (string)view.GetValue(TextAutomationIdProperty);

        public static readonly BindableProperty ButtonAutomationIdProperty =
            BindableProperty.CreateAttached("ButtonAutomationId", typeof(string), typeof(TooltipEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetButtonAutomationId(BindableObject view) => (string)view.GetValue(ButtonAutomationIdProperty);
    }
}
