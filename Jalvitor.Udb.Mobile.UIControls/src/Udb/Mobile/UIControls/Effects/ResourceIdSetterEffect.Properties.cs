using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.ResourceIdSetterEffect".
    /// </summary>
    public sealed partial class ResourceIdSetterEffect
    {
        public ResourceIdSetterEffect() : base("Jalvitor." + nameof(ResourceIdSetterEffect))
        {
        }

        public static readonly BindableProperty ActiveProperty =
            BindableProperty.CreateAttached("Active", typeof(bool), typeof(ResourceIdSetterEffect), false, propertyChanged: OnPropertyChanged);

        public static bool GetActive(BindableObject view) => (bool)view.GetValue(ActiveProperty);
    }
}
