/*
 * Attaches a RefreshViewHapticEffect to a RefreshView once Active changes, and re-creates that
 * effect each time the view's IsRefreshing changes.
 */
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    public sealed partial class RefreshViewHapticEffect : RoutingEffect
    {
        public static void SetActive(BindableObject bindable, bool value)
        {
            bindable.SetValue(ActiveProperty, value);
        }

        private static void OnActivePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The early return on an existing effect also keeps the PropertyChanged handler from
            // being subscribed twice.
            if (bindable is not RefreshView refreshView || refreshView.Effects.Any(e => e is RefreshViewHapticEffect))
                return;

            refreshView.Effects.Add(new RefreshViewHapticEffect());
            refreshView.PropertyChanged += PropertyChanged;
        }

        private static void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is not RefreshView refresh)
                return;

            if (e.PropertyName == nameof(RefreshView.IsRefreshing))
            {
                var existingEffect = refresh.Effects.OfType<RefreshViewHapticEffect>().FirstOrDefault();
                if (existingEffect == null)
                    return;

                // Removing the effect and adding a new instance makes the platform effect detach
                // and attach again, so it runs afresh for each refresh state.
                refresh.Effects.Remove(existingEffect);
                refresh.Effects.Add(new RefreshViewHapticEffect());
            }
        }
    }
}
