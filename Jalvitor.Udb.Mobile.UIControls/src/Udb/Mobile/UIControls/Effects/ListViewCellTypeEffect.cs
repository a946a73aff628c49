using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The part of a list cell or card a view plays (header, information, tap button, ...), read by
    /// the platform effect; setting it adds the effect once; the effect resolves as
    /// "Jalvitor.ListViewCellTypeEffect".
    /// </summary>
    public sealed class ListViewCellTypeEffect : RoutingEffect
    {
        public ListViewCellTypeEffect() : base("Jalvitor." + nameof(ListViewCellTypeEffect))
        {
        }

        public static readonly BindableProperty TypeProperty =
            BindableProperty.CreateAttached("Type", typeof(string), typeof(ListViewCellTypeEffect), null, propertyChanged: OnPropertyChanged);

        public static string GetType(BindableObject view) => (string)view.GetValue(TypeProperty);

        public static void SetType(BindableObject view, string value) => view.SetValue(TypeProperty, value);

        private static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is not VisualElement element || element.Effects.Any(e => e is ListViewCellTypeEffect))
                return;

            element.Effects.Add(new ListViewCellTypeEffect());
        }
    }
}
