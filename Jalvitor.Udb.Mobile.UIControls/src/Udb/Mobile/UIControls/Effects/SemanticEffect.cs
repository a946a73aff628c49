/*
 * Attached heading-level and description settings that attach one SemanticEffect to a View.
 */
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class SemanticEffect : RoutingEffect
    {
        public static void SetHeadingLevel(BindableObject bindable, HeadingLevel value) =>
            bindable.SetValue(HeadingLevelProperty, value);

        public static void SetDescription(BindableObject bindable, string value) =>
            bindable.SetValue(DescriptionProperty, value);

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not View element)
                return;

            // A null value, such as a cleared description, adds nothing and does not remove an
            // effect already attached. A heading level is an enum, so it is never null.
            if (newValue != null && !element.Effects.Any(e => e is SemanticEffect))
            {
                element.Effects.Add(new SemanticEffect());
            }
        }
    }
}
