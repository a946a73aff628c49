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

        /// <summary>
        /// Whether a touch runs OnTouchCommand (false also clears the element's own gesture recognizers).
        /// </summary>
        public bool EnableClick { get; set; } = true;

        /// <summary>
        /// The platform's colour of the highlight (a UIColor on iOS); none highlights with no colour, and the
        /// platform's clear colour adds no highlight.
        /// </summary>
        public object HighlightColor { get; set; }

        /// <summary>
        /// Whether a touch counts as a press: while false a touch neither highlights nor runs the command.
        /// </summary>
        public bool IsButtonPressed { get; set; } = true;

        /// <summary>
        /// Run with CommandParameter when a press is released on the element.
        /// </summary>
        public System.Windows.Input.ICommand OnTouchCommand { get; set; }

        public object CommandParameter { get; set; }
    }
}
