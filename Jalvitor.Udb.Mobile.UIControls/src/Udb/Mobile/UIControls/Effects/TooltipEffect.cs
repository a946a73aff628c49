/*
 * Attached tooltip settings whose change callback attaches one TooltipEffect to a visual element.
 */
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class TooltipEffect : RoutingEffect
    {
        public static void SetTextColor(BindableObject view, Color value) =>
            view.SetValue(TextColorProperty, value);

        public static void SetBackgroundColor(BindableObject view, Color value) =>
            view.SetValue(BackgroundColorProperty, value);

        public static void SetText(BindableObject view, string value) =>
            view.SetValue(TextProperty, value);

        public static void SetHasTooltip(BindableObject bindable, bool value) =>
            bindable.SetValue(HasTooltipProperty, value);

        public static void SetFont(BindableObject bindable, string value) =>
            bindable.SetValue(FontProperty, value);

        public static void SetButtonText(BindableObject bindable, string value) =>
            bindable.SetValue(ButtonTextProperty, value);

        public static void SetTextAutomationId(BindableObject bindable, string value) =>
            bindable.SetValue(TextAutomationIdProperty, value);

        public static void SetButtonAutomationId(BindableObject bindable, string value) =>
            bindable.SetValue(ButtonAutomationIdProperty, value);

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element)
                return;

            // The effect is added only on a change from null to a value. Setting Text from null to
            // "Help" adds it, and changing "Help" to "More" adds nothing. A property whose
            // previous value was not null never triggers it. Clearing a value back to null does
            // not remove the effect.
            if (oldValue == null && newValue != null && !element.Effects.Any(e => e is TooltipEffect))
            {
                element.Effects.Add(new TooltipEffect());
            }
        }
    }
}
