/*
 * Attached font-size settings whose change callback attaches one DynamicFontSizeEffect to a View.
 */
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class DynamicFontSizeEffect : RoutingEffect
    {
        public static void SetMaxFontSize(BindableObject view, double value) =>
            view.SetValue(MaxFontSizeProperty, value);

        public static void SetNamedSize(BindableObject view, NamedSize value) =>
            view.SetValue(NamedSizeProperty, value);

        /// <summary>
        /// Any change adds the effect once, whatever its value. The effect is never removed here,
        /// and elements that are not a View are ignored.
        /// </summary>
        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not View view || view.Effects.Any(e => e is DynamicFontSizeEffect))
                return;

            view.Effects.Add(new DynamicFontSizeEffect());
        }
    }
}
