/*
 * Attaches one ResourceIdSetterEffect to a visual element when its Active property changes.
 */
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class ResourceIdSetterEffect : RoutingEffect
    {
        public static void SetActive(BindableObject bindable, bool value) =>
            bindable.SetValue(ActiveProperty, value);

        /// <summary>
        /// The new value is not read, so setting Active to false still attaches the effect, and
        /// nothing here removes it.
        /// </summary>
        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element || element.Effects.Any(e => e is ResourceIdSetterEffect))
                return;

            element.Effects.Add(new ResourceIdSetterEffect());
        }
    }
}
