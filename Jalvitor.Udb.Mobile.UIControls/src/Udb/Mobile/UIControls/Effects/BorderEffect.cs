/*
 * Attached properties that carry border settings, with a change callback that keeps at most one
 * BorderEffect on an element. A non-null value adds the effect once, and a null value removes it.
 */
using Jalvitor.Udb.Mobile.Core.Utilities;
using System.Linq;
using Xamarin.Forms;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class BorderEffect : RoutingEffect
    {
        public static void SetBorderWidth(BindableObject view, float value) =>
            view.SetValue(BorderWidthProperty, value);

        public static void SetCornerRadius(BindableObject view, float value) =>
            view.SetValue(CornerRadiusProperty, value);

        public static void SetCornerFlags(BindableObject view, CornerFlag value) =>
            view.SetValue(CornerFlagsProperty, value);

        public static void SetBorderColor(BindableObject view, Color value) =>
            view.SetValue(BorderColorProperty, value);

        /// <summary>
        /// A boxed float, Color or CornerFlag is never null, so values set through these setters
        /// only ever add the effect; repeated changes add nothing more.
        /// </summary>
        private static void UpdateEffect(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element)
                return;

            var existingEffect = element.Effects.FirstOrDefault(e => e is BorderEffect);

            if (newValue == null)
            {
                if (existingEffect != null)
                    element.Effects.Remove(existingEffect);
            }
            else if (existingEffect == null)
            {
                element.Effects.Add(new BorderEffect());
            }
        }
    }
}
