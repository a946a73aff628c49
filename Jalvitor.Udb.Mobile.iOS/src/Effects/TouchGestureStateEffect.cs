/*
 * Exports an iOS platform effect that shared code resolves by its class name within the assembly's
 * effect resolution group. Its state is a long-press gesture recognizer, a cancellation flag and
 * two command properties, held as fields on the effect instance so they last from OnAttached
 * through ViewPressed to OnDetached.
 */
using System.Windows.Input;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ExportEffect(typeof(Jalvitor.Udb.Mobile.iOS.Effects.TouchGestureStateEffect), nameof(Jalvitor.Udb.Mobile.iOS.Effects.TouchGestureStateEffect))]
namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed class TouchGestureStateEffect : PlatformEffect
    {
    UILongPressGestureRecognizer touchDownGestureRecognizer;
        bool isCancelled;

        /// <summary>
        /// Only this effect can assign these commands; other code can read them but not replace
        /// them.
        /// </summary>
        public ICommand PressedCommand
{
            get;
            private set;
        }
        public ICommand ReleasedCommand
{
            get;
            private set;
        }

        public TouchGestureStateEffect()
{
        }

        protected override void OnAttached()
{
        }

        protected override void OnDetached()
{
        }

        private void ViewPressed()
{
        }
    }
}
