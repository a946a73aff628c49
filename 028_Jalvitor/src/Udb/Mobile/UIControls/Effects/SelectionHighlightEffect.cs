using Jalvitor.Udb.Mobile.Core.Utilities;
using System;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class SelectionHighlightEffect : RoutingEffect
    {
        public static void SetHighlightColor(BindableObject view, Color value) =>
            view.SetValue(HighlightColorProperty, value);

        public static void SetScale(BindableObject view, double value) =>
            view.SetValue(ScaleProperty, value);

        public static void SetLength(BindableObject view, double value) =>
            view.SetValue(LengthProperty, value);

        public static void SetHighlight(BindableObject view, bool value) =>
            view.SetValue(HighlightProperty, value);

        /// <summary>
        /// Static event shared by every element; the sender is the element whose animation ended.
        /// </summary>
        public static event EventHandler AnimationCompleted;

        /// <summary>
        /// Null removes the effect and returns; any other value, false included, ensures exactly
        /// one effect.
        /// </summary>
        private static void OnHighlightChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element)
                return;

            var existingEffect = element.Effects.FirstOrDefault(e => e is SelectionHighlightEffect);

            if (newValue == null)
            {
                if (existingEffect != null)
                    element.Effects.Remove(existingEffect);

                return;
            }

            if (existingEffect == null)
            {
                element.Effects.Add(new SelectionHighlightEffect());
            }
        }

        /// <summary>
        /// Called from platform code once a highlight animation ends.
        /// </summary>
        public static void OnAnimationCompletedAction(Element element) =>
            AnimationCompleted?.Invoke(element, EventArgs.Empty);
    }
}
