/*
 * Registers four attached properties, but only Highlight has a change handler (OnHighlightChanged
 * in the other part of the class). Setting HighlightColor, Scale or Length alone therefore leaves
 * an element without the effect. Those values stay on the element until Highlight is given a
 * non-null value.
 */
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads; Highlight adds the effect (or removes it
    /// when reset to null); the effect resolves as "Jalvitor.SelectionHighlightEffect".
    /// </summary>
    public sealed partial class SelectionHighlightEffect
    {
        public SelectionHighlightEffect() : base("Jalvitor." + nameof(SelectionHighlightEffect))
        {
        }

        public static readonly BindableProperty HighlightColorProperty =
            BindableProperty.CreateAttached("HighlightColor", typeof(Color), typeof(SelectionHighlightEffect), Color.Default);

        public static Color GetHighlightColor(BindableObject view) => (Color)view.GetValue(HighlightColorProperty);

        public static readonly BindableProperty ScaleProperty =
            BindableProperty.CreateAttached("Scale", typeof(double), typeof(SelectionHighlightEffect), 1d);

        public static double GetScale(BindableObject view) => (double)view.GetValue(ScaleProperty);

        public static readonly BindableProperty LengthProperty =
            BindableProperty.CreateAttached("Length", typeof(double), typeof(SelectionHighlightEffect), 0d);

        public static double GetLength(BindableObject view) => (double)view.GetValue(LengthProperty);

        /// <summary>
        /// Nullable so that null can mean no effect: the default null adds nothing, and a change to
        /// false or true adds one. SetHighlight takes only a bool, so going back to null needs
        /// ClearValue or a direct SetValue.
        /// </summary>
        public static readonly BindableProperty HighlightProperty =
            BindableProperty.CreateAttached("Highlight", typeof(bool?), typeof(SelectionHighlightEffect), null, propertyChanged: OnHighlightChanged);

        public static bool? GetHighlight(BindableObject view) => (bool?)view.GetValue(HighlightProperty);
    }
}
