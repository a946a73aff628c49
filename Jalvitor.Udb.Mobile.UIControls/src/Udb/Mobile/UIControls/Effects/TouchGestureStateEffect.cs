/*
 * Attached pressed and released commands that keep at most one TouchGestureStateEffect on an
 * element.
 */
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class TouchGestureStateEffect : RoutingEffect
    {
        public static void SetPressedCommand(BindableObject view, ICommand value) =>
            view.SetValue(PressedCommandProperty, value);

        public static void SetReleasedCommand(BindableObject view, ICommand value) =>
            view.SetValue(ReleasedCommandProperty, value);

        private static void UpdateEffect(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element)
                return;

            var existingEffect = element.Effects.FirstOrDefault(e => e is TouchGestureStateEffect);

            // Both properties share this callback, so setting either command to null removes the
            // effect even while the other still holds a command.
            if (newValue == null)
            {
                if (existingEffect != null)
                    element.Effects.Remove(existingEffect);
            }
            else if (existingEffect == null)
            {
                element.Effects.Add(new TouchGestureStateEffect());
            }
        }
    }
}
