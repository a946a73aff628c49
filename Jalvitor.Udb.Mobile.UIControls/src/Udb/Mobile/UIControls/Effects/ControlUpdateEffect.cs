using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The automation id that the platform effect gives the native control; setting it adds the
    /// effect once; the effect resolves as "Jalvitor.ControlUpdateEffect".
    /// </summary>
    public sealed class ControlUpdateEffect : RoutingEffect
    {
        public ControlUpdateEffect() : base("Jalvitor." + nameof(ControlUpdateEffect))
        {
        }

        public static readonly BindableProperty AutomationIdProperty =
            BindableProperty.CreateAttached("AutomationId", typeof(string), typeof(ControlUpdateEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetAutomationId(BindableObject view) => (string)view.GetValue(AutomationIdProperty);

        public static void SetAutomationId(BindableObject view, string value) => view.SetValue(AutomationIdProperty, value);

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element || element.Effects.Any(e => e is ControlUpdateEffect))
                return;

            element.Effects.Add(new ControlUpdateEffect());
        }
    }
}
