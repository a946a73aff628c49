using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Effects
{
    /// <summary>
    /// The attached values that the platform effect reads, each adding the effect through the
    /// change handler beside its setter; the effect resolves as "Jalvitor.TouchGestureStateEffect".
    /// </summary>
    public sealed partial class TouchGestureStateEffect
    {
        public TouchGestureStateEffect() : base("Jalvitor." + nameof(TouchGestureStateEffect))
        {
        }

        public static readonly BindableProperty PressedCommandProperty =
            BindableProperty.CreateAttached("PressedCommand", typeof(ICommand), typeof(TouchGestureStateEffect), null, propertyChanged: UpdateEffect);

        public static ICommand GetPressedCommand(BindableObject view) => (ICommand)view.GetValue(PressedCommandProperty);

        public static readonly BindableProperty ReleasedCommandProperty =
            BindableProperty.CreateAttached("ReleasedCommand", typeof(ICommand), typeof(TouchGestureStateEffect), null, propertyChanged: UpdateEffect);

        public static ICommand GetReleasedCommand(BindableObject view) => (ICommand)view.GetValue(ReleasedCommandProperty);
    }
}
