/*
 * Registers an iOS platform effect under the group name Jalvitor, so shared code resolves it as
 * Jalvitor.SemanticEffect. Attaching passes the native control to Update and subscribes
 * SetupControl to the element's property changes, and detaching removes that subscription.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

[assembly: ResolutionGroupName("Jalvitor")]
[assembly: ExportEffect(typeof(Jalvitor.Udb.Mobile.iOS.Effects.SemanticEffect), nameof(Jalvitor.Udb.Mobile.iOS.Effects.SemanticEffect))]

namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed class SemanticEffect : PlatformEffect
    {
    protected override void OnAttached()
{
            // Runs before the subscription below, so the control is updated once for the element's
            // current state before any property change arrives.
            Update(Control);
            // The handler added here must be removed in OnDetached; otherwise Element keeps this
            // effect alive after detaching.
            Element.PropertyChanged += SetupControl;
        }

        protected override void OnDetached()
{
            Element.PropertyChanged -= SetupControl;
        }

    protected override void OnElementPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
{
        }

        private void SetupControl(object sender, System.ComponentModel.PropertyChangedEventArgs e)
{
        }

        private void Update(UIKit.UIView view)
{
        }
    }
}
