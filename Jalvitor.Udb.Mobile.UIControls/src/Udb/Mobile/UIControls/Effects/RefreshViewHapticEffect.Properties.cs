using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.RefreshViewHapticEffect".
    /// </summary>
    public sealed partial class RefreshViewHapticEffect
    {
        public RefreshViewHapticEffect() : base("Jalvitor." + nameof(RefreshViewHapticEffect))
        {
        }

        public static readonly BindableProperty ActiveProperty =
            BindableProperty.CreateAttached("Active", typeof(bool), typeof(RefreshViewHapticEffect), false, propertyChanged: OnActivePropertyChanged);

        public static bool GetActive(BindableObject view) => (bool)view.GetValue(ActiveProperty);
    }
}
