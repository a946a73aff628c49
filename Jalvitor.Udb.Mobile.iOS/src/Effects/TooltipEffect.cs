/*
 * iOS platform effect that attaches a tooltip to a control, with a tooltip controller, a tap
 * gesture recognizer and an accessibility service. The preferences service is resolved once, when
 * the effect is constructed.
 */
using System;
using Jalvitor.Udb.Mobile.iOS.ViewControllers;
using Jalvitor.Udb.Mobile.iOS.Services;
using Foundation;
using Jalvitor.Udb.Mobile.Core.Interfaces.General;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;

namespace Jalvitor.Udb.Mobile.iOS.Effects
{
    public sealed class TooltipEffect : PlatformEffect
    {
    EasyTipViewController tooltip;
        UITapGestureRecognizer tapGestureRecognizer;
        AccessibilityService accessibilityService;
        private readonly IPreferencesService _preferencesService;

        public TooltipEffect()
{
            // DependencyService.Get gives the registered implementation, or null if none is
            // registered.
            _preferencesService = DependencyService.Get<IPreferencesService>();
        }

      public void OnDismiss(object sender, EventArgs e)
{
        }

        protected override void OnAttached()
{
            // A new instance is made on each attach, so reattaching replaces the previous one.
            accessibilityService = new AccessibilityService();
        }

        protected override void OnDetached()
{
        }

        protected override void OnElementPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
{
        }

        void OnTap(object sender, EventArgs e)
{
        }

        void OnTapGesture(UITapGestureRecognizer obj)
{
        }
    }
}
