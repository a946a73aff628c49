/*
 * Renders JalvitorCustomSwitch as a native switch scaled up by 1.2, with on and off colours taken
 * from the element. Both the element and the native switch are kept disabled. A ValueChanged from
 * the native control flips its On value by hand and pushes it to IsToggled without raising the
 * element's HandleToggle. UpdateSwitchControl then sets On from the element's Value and applies
 * either the On or the Off colour pair. It also runs on attach and whenever one of those colour
 * properties or Value changes.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using CoreGraphics;
using System;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using static Jalvitor.Udb.Mobile.CommonExtensions.CommonExtensions;
using JalvitorSwitch = Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorCustomSwitch;

[assembly: ExportRenderer(typeof(JalvitorSwitch), typeof(JalvitorSwitchRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorSwitchRenderer : SwitchRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);

            // When an old element is being replaced, its ValueChanged subscription is removed, so
            // the subscription added below does not stack up.
            if (e.OldElement != null)
            {
                if (Control != null)
                    Control.ValueChanged -= ControlValueChanged;
            }

            if (e.NewElement != null)
            {
                if (Control == null)
                {
                    // A new native switch is created only if the base renderer did not supply one;
                    // it starts with a green on-tint and disabled.
                    var CustomUISwitch = new CustomUISwitch
                    {
                        OnTintColor = UIColor.FromRGB(0, 168, 107)
                    };
                    CustomUISwitch.Enabled = false;
                    SetNativeControl(CustomUISwitch);

                }

                Control.ValueChanged += ControlValueChanged;
                var sw = (JalvitorSwitch)e.NewElement;
                // The element is kept disabled as well; UpdateSwitchControl sets this again after
                // every restyle.
                sw.IsEnabled = false;

                // A 1.2 scale in both directions draws the switch 20% larger than the standard
                // size.
                Control.Transform = CGAffineTransform.MakeScale(1.2f, 1.2f);

                // When off at attach, the switch gets a gray background and rounded corners;
                // UpdateSwitchControl right after replaces the layer background with the element's
                // colours.
                if (!Control.On)
                {
                    Control.TintColor = sw.OnTintColor.ToUIColor();
                    Control.BackgroundColor = UIColor.Gray;
                    Control.Layer.CornerRadius = 16;
                }

                UpdateSwitchControl();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName == JalvitorSwitch.OnColorProperty.PropertyName) { UpdateSwitchControl(); }
            else if (e.PropertyName == JalvitorSwitch.OffColorProperty.PropertyName) { UpdateSwitchControl(); }
            else if (e.PropertyName == JalvitorSwitch.OnTintColorProperty.PropertyName) { UpdateSwitchControl(); }
            else if (e.PropertyName == JalvitorSwitch.OffTintColorProperty.PropertyName) { UpdateSwitchControl(); }
            else if (e.PropertyName == JalvitorSwitch.ValueProperty.PropertyName) { UpdateSwitchControl(); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Control != null)
                    Control.ValueChanged -= ControlValueChanged;
            }

            base.Dispose(disposing);
        }

        private void ControlValueChanged(object sender, EventArgs e)
        {
            if (Element == null || Control == null)
                return;

            var sw = ((JalvitorSwitch)Element);

            // The native switch is briefly enabled so that On can be changed, and then disabled
            // again; for example, On true becomes false.
            if (sender is CustomUISwitch switchRenderer)
            {
                switchRenderer.Enabled = true;
                switchRenderer.On = !switchRenderer.On;
                switchRenderer.Enabled = false;
            }

            // HandleToggle is detached around SetValueFromRenderer, so writing IsToggled does not
            // run the element's toggle handler; it is attached again right after.
            sw.Toggled -= sw.HandleToggle;
            ((IElementController)sw).SetValueFromRenderer(Switch.IsToggledProperty, Control.On);
            sw.Toggled += sw.HandleToggle;

            UpdateSwitchControl();
        }

        private void UpdateSwitchControl()
        {
            if (Element == null || Control == null)
                return;

            var sw = ((JalvitorSwitch)Element);

            // The native state is taken from the element's Value property, not from IsToggled.
            Control.On = sw.Value;

            if (Control.On)
            {
                Control.TintColor = sw.OnTintColor.ToUIColor();
                // The border is cleared and the corner radius set to 16 in both states, so only
                // the colours differ between on and off.
                Control.Layer.BorderWidth = 0;
                Control.Layer.BorderColor = null;
                Control.Layer.BackgroundColor = sw.OnColor.ToCGColor();
                Control.Layer.CornerRadius = 16;
            }
            else
            {
                Control.TintColor = sw.OffTintColor.ToUIColor();
                Control.Layer.BorderWidth = 0;
                Control.Layer.BorderColor = null;
                Control.Layer.BackgroundColor = sw.OffColor.ToCGColor();
                Control.Layer.CornerRadius = 16;
            }

            // Called at the end of every restyle, so the element stays disabled whatever changed.
            sw.IsEnabled = false;
        }

        private void UpdateColor(UIColor trackColor, UIColor thumbColor)
        {
            if (Element == null || Control == null)
                return;

            var sw = ((JalvitorSwitch)Element);
            Control.On = sw.Value;

            if (sw.Value)
            {
                Control.TintColor = sw.OnTintColor.ToUIColor();
                Control.Layer.BorderWidth = 0;
                Control.Layer.BorderColor = null;
                Control.Layer.BackgroundColor = sw.OnColor.ToCGColor();
                Control.Layer.CornerRadius = 16;
            }
            else
            {
                Control.TintColor = sw.OffTintColor.ToUIColor();
                Control.Layer.BorderWidth = 0;
                Control.Layer.BorderColor = null;
                Control.Layer.BackgroundColor = sw.OffColor.ToCGColor();
                Control.Layer.CornerRadius = 16;
            }
        }

        public sealed class CustomUISwitch : UISwitch
        {
            public override bool Enabled
            {
                set => base.Enabled = value;
            }
        }
    }
}
