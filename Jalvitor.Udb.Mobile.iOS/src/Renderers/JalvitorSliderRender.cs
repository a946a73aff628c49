/*
 * Renders a JalvitorSlider with a CustomSlideriOS native control, a bundled thumb image and track
 * colours taken from the element. Native value and touch events go back to the element: the value
 * through SetValueFromRenderer and touches through HandleTap. Element property changes update the
 * colours, range and value. Each value update also starts a CADisplayLink that recolours the first
 * gradient sublayer of each subview on every frame, using the stored start and end colours. Draw
 * sets up that gradient through InitGradientLayer and InitMinAndMaxValue before the base draw, and
 * Dispose stops the link.
 */
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms.Platform.iOS;
using Xamarin.Forms;
using System;
using UIKit;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using CoreAnimation;
using CoreGraphics;
using Foundation;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;

[assembly: ExportRenderer(typeof(JalvitorSlider), typeof(JalvitorSliderRender))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed partial class JalvitorSliderRender : SliderRenderer
    {
        /// <summary>
        /// Thumb tint starts null until ThumbColor changes; UpdateSliderColors puts back whatever
        /// is stored.
        /// </summary>
        CGColor _StartColor;
        /// <summary>
        /// Last colour of the gradient in Draw and in the display link's three-colour case.
        /// </summary>
        CGColor _EndColor;
        /// <summary>
        /// Set by UpdateThumbColor and put back by UpdateSliderColors, so a track colour change
        /// keeps the chosen thumb tint.
        /// </summary>
        UIColor defaultthumbcolor;
        /// <summary>
        /// Holds the single live display link; UpdateValue replaces it and Dispose invalidates it.
        /// </summary>
        CADisplayLink _displayLink;

        /// <summary>
        /// Setters only; reads go straight to the backing fields.
        /// </summary>
        CGColor StartColor
        {
            set { _StartColor = value; }
        }

        CGColor EndColor
        {
            set { _EndColor = value; }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is JalvitorSlider slider)
            {
                if (Control != null)
                {
                    var frame = Control.Layer.Frame;
                    // HeightRequest is -1 when unset, which gives the layer frame a negative
                    // height.
                    Control.Layer.Frame = new CGRect(frame.X, frame.Y, frame.Width, e.NewElement.HeightRequest);
                    // LayoutIfNeeded forces the pending layout now, so the new height takes effect
                    // at once instead of on the next pass.
                    Control.LayoutSubviews();
                    Control.LayoutIfNeeded();
                }
            }

            // Handlers come off the old element before going on the new one, so each event fires
            // only once.
            if (e.OldElement != null)
            {
                if (Control != null)
                {
                    Control.ValueChanged -= OnControlValueChanged;
                    Control.TouchDown -= OnTouchDownControlEvent;
                    Control.TouchUpInside -= OnTouchUpControlEvent;
                    Control.TouchUpOutside -= OnTouchUpControlEvent;
                    Control.TouchCancel -= OnTouchUpControlEvent;
                }
            }

            if (e.NewElement != null)
            {
                // A CustomSlideriOS is created only when no native control exists yet.
                if (Control == null)
                {
                    var Customslider = new CustomSlideriOS();
                    SetNativeControl(Customslider);
                }


                if (e.NewElement is JalvitorSlider JalvitorSlider)
                {
                    // The thumb image comes from the "JalvitorSlider" bundle resource.
                    Control.SetThumbImage(UIImage.FromBundle("JalvitorSlider"), UIControlState.Normal);
                    // Applies both track tints and the stored thumb tint, which is null on a first
                    // attach.
                    UpdateSliderColors();

                }
                // Touch up inside, touch up outside and cancel share one handler, so every way a
                // touch can end gives the same HandleTap call.
                Control.ValueChanged += OnControlValueChanged;
                Control.TouchDown += OnTouchDownControlEvent;
                Control.TouchUpInside += OnTouchUpControlEvent;
                Control.TouchUpOutside += OnTouchUpControlEvent;
                Control.TouchCancel += OnTouchUpControlEvent;
            }
        }

        /// <summary>
        /// Pushes the native value into Slider.ValueProperty. The property change that follows
        /// reaches UpdateValue, which finds Control.Value already equal and skips SetValue, but it
        /// still restarts the display link.
        /// </summary>
        internal void OnControlValueChanged(object sender, EventArgs eventArgs)
        {
            if (Element == null)
                return;

            ((IElementController)Element).SetValueFromRenderer(Slider.ValueProperty, Control.Value);
        }


        /// <summary>
        /// Touch down passes false as the third HandleTap argument, while every touch end uses the
        /// call without it.
        /// </summary>
        internal void OnTouchDownControlEvent(object sender, EventArgs e)
        {
            if (Element == null)
                return;

            ((JalvitorSlider)Element).HandleTap(Element, null, false);
        }

        internal void OnTouchUpControlEvent(object sender, EventArgs e)
        {
            if (Element == null)
                return;

            ((JalvitorSlider)Element).HandleTap(Element, null);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Track colour changes repaint both tracks together, while the thumb, range and value
            // each have their own updater.
            if (e.PropertyName == JalvitorSlider.MaximumTrackColorProperty.PropertyName) { UpdateSliderColors(); }
            else if (e.PropertyName == JalvitorSlider.MinimumTrackColorProperty.PropertyName) { UpdateSliderColors(); }
            else if (e.PropertyName == JalvitorSlider.ThumbColorProperty.PropertyName) { UpdateThumbColor(); }
            else if (e.PropertyName == JalvitorSlider.MaximumProperty.PropertyName) { UpdateMaximum(); }
            else if (e.PropertyName == JalvitorSlider.MinimumProperty.PropertyName) { UpdateMinimum(); }
            else if (e.PropertyName == JalvitorSlider.ValueProperty.PropertyName) { UpdateValue(); }
        }

        void UpdateSliderColors()
        {
            if (Control == null)
                return;
            var slider = ((JalvitorSlider)Element);
            Control.MinimumTrackTintColor = slider.MinimumTrackColor.ToUIColor();
            Control.MaximumTrackTintColor = slider.MaximumTrackColor.ToUIColor();
            Control.ThumbTintColor = defaultthumbcolor;
        }
        void UpdateThumbColor()
        {
            if (Control == null)
                return;
            var slider = (JalvitorSlider)Element;
            // Stored so that later track updates keep this thumb colour.
            defaultthumbcolor = slider.ThumbColor.ToUIColor();
            Control.ThumbTintColor = defaultthumbcolor;
        }
        internal void UpdateMaximum()
        {
            // Narrowed to float because UISlider works in float; for example, Maximum 100.0
            // becomes 100f.
            if (Control != null)
                Control.MaxValue = (float)Element.Maximum;
        }

        internal void UpdateMinimum()
        {
            if (Control != null)
                Control.MinValue = (float)Element.Minimum;
        }

        internal void UpdateValue()
        {
            if (Control != null)
            {
                var val = (float)Element.Value;
                // Skips the animated SetValue when the native value already matches, as it does
                // after the user drags.
                if (Control.Value != val)
                {
                    Control.SetValue(val, animated: true);
                }

                // The previous display link is stopped before a new one recolours the gradient
                // every frame.
                _displayLink?.Invalidate();
                // The callback checks only the first sublayer of each direct subview of the
                // slider, so a gradient placed deeper is not recoloured.
                var animation = CADisplayLink.Create(() =>
                {
                    if (Element == null || Control == null)
                        return;
                    foreach (UIView layerView in Control.Subviews)
                    {
                        JalvitorSlider jalvitorSlider = (JalvitorSlider)Element;
                        if (layerView.Layer.Sublayers is { Length: > 0 } sublayers && sublayers[0] is CAGradientLayer gradient)
                        {
                            // No left or right colour, or a value of 0, gives one solid start
                            // colour; otherwise left, right and end colours.
                            gradient.Colors = jalvitorSlider.LeftTrackColor is null || jalvitorSlider.RightTrackColor is null || Control.Value == 0 ? new CGColor[] { _StartColor, _StartColor }
                            : new CGColor[] { jalvitorSlider.LeftTrackColor.ToCGColor(), jalvitorSlider.RightTrackColor.ToCGColor(), _EndColor };
                        }
                    }
                });
                // Added in the default run loop mode, so it fires on each screen refresh while
                // that mode runs and keeps going until the next UpdateValue or Dispose.
                animation.AddToRunLoop(NSRunLoop.Current, NSRunLoop.NSDefaultRunLoopMode);
                _displayLink = animation;
            }
        }

        public override void Draw(CGRect rect)
        {
            // The gradient spans the full slider width at the height of the drawn rect.
            this.InitGradientLayer(((JalvitorSlider)Element).LeftTrackColor.ToCGColor(), _EndColor, new CGRect(0f, rect.Y, base.Frame.Width, rect.Height));
            // Gradient and range setup run on every draw, before the base slider draws.
            this.InitMinAndMaxValue();
            base.Draw(rect);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Invalidate takes the link off its run loop, so the callback stops firing once
                // the renderer is disposed.
                _displayLink?.Invalidate();
                _displayLink = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Slider with a 0 to 10 range that starts at 5 until Forms sets its own values.
    /// </summary>
    public sealed class CustomSlideriOS : UISlider
    {
        /// <summary>
        /// MinValue and MaxValue are set before Value, so the 5 falls inside the 0 to 10 range when
        /// it is assigned.
        /// </summary>
        public CustomSlideriOS()
        {
            MinValue = 0;
            MaxValue = 10;
            Value = 5;
        }
    }
}
