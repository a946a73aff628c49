/*
 * Renders JalvitorShadowButton with a border, a drop shadow, padding, an optional gradient fill
 * and press tracking. OnElementChanged clears the element's gesture recognizers and hooks
 * TouchDown, TouchUpInside and TouchDragOutside, which set IsPressed and call HandleOnClick.
 * SetProperties and UpdateShadow copy the border, shadow and padding values onto the native layer.
 * They run again when the background colour, font size, corner radius or font attributes change.
 * Draw adds or reuses a CAGradientLayer while BackgroundGradient is set, and LayoutSubviews styles
 * a CAShapeLayer found at sublayer 0 as a shadow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Foundation;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using ObjCRuntime;
using UIKit;
using CoreGraphics;
using System.ComponentModel;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;

[assembly: ExportRenderer(typeof(Jalvitor.Udb.Mobile.UIControls.Controls.JalvitorShadowButton), typeof(JalvitorShadowButtonRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorShadowButtonRenderer : ButtonRenderer
    {
        float _shadowBlur;

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            try
            {
                base.OnElementChanged(e);

                if (Control == null) return;

                // The element's gesture recognizers are cleared, so taps are handled only through
                // the native touch events wired below.
                if (e?.NewElement?.GestureRecognizers != null)
                {
                    e.NewElement.GestureRecognizers.Clear();
                }
                Control.UserInteractionEnabled = true;

                SetProperties();

                // Each handler is removed before it is added, so a repeated OnElementChanged
                // leaves exactly one subscription of each.
                Control.TouchDown -= OnTouchDown;
                Control.TouchUpInside -= OnTouchUpInside;
                Control.TouchDragOutside -= Control_TouchDragOutside;
                Control.TouchDown += OnTouchDown;
                Control.TouchUpInside += OnTouchUpInside;
                Control.TouchDragOutside += Control_TouchDragOutside;

            }
            catch (Exception ex) { AppConstants.Logger.WriteWarning(ex); }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control == null) return;
            // Only these four property names, compared case-insensitively, trigger a restyle and
            // redraw; any other change returns early.
            if (!e.PropertyName.Equals(JalvitorShadowButton.BackgroundColorProperty.PropertyName,
               StringComparison.InvariantCultureIgnoreCase) &&
               !e.PropertyName.Equals(JalvitorShadowButton.FontSizeProperty.PropertyName,
               StringComparison.InvariantCultureIgnoreCase) &&
               !e.PropertyName.Equals(JalvitorShadowButton.CornerRadiusProperty.PropertyName,
               StringComparison.InvariantCultureIgnoreCase) &&
               !e.PropertyName.Equals(JalvitorShadowButton.FontAttributesProperty.PropertyName,
               StringComparison.InvariantCultureIgnoreCase))
                return;

            SetProperties();
            // SetNeedsDisplay makes Draw run again, so the gradient layer is updated or removed to
            // match the element.
            SetNeedsDisplay();
        }

        protected override void Dispose(bool disposing)
        {
            // With no control or element the handlers are not removed.
            if (Control == null || Element == null)
            {
                base.Dispose(disposing);
                return;
            }

            // The handlers are removed while Control is still available, before base disposal.
            Control.TouchDown -= OnTouchDown;
            Control.TouchUpInside -= OnTouchUpInside;
            Control.TouchDragOutside -= Control_TouchDragOutside;

            base.Dispose(disposing);
        }

        /// <summary>
        /// A drag outside ends the press and calls HandleOnClick with a null second argument and
        /// true as the third.
        /// </summary>
        void Control_TouchDragOutside(object sender, EventArgs e)
        {
            if (Element == null) return;
            ((JalvitorShadowButton)Element).IsPressed = false;
            ((JalvitorShadowButton)Element).HandleOnClick(Element, null, true);
        }

        private void OnTouchDown(object sender, EventArgs e)
        {
            if (Element == null) return;
            ((JalvitorShadowButton)Element).IsPressed = true;
        }

        /// <summary>
        /// A release inside ends the press before HandleOnClick runs, so the element already sees
        /// IsPressed as false.
        /// </summary>
        private void OnTouchUpInside(object sender, EventArgs e)
        {
            if (Element == null) return;
            ((JalvitorShadowButton)Element).IsPressed = false;

            ((JalvitorShadowButton)Element).HandleOnClick(Element);
        }

        private void SetProperties()
        {
            try
            {
                // Installed only once: the element can ask whether the native button has any
                // targets; a null AllTargets yields false.
                if (((JalvitorShadowButton)Element).ExtraFunctionToSpecifyCommand is null)
                    ((JalvitorShadowButton)Element).ExtraFunctionToSpecifyCommand = () =>
                    {
                        return Control.AllTargets?.Count > 0;
                    };
                Control.Layer.BorderWidth = (nfloat)((JalvitorShadowButton)Element).BorderWidth;
                Control.Layer.BorderColor = ((JalvitorShadowButton)Element).BorderColor.ToCGColor();
                _shadowBlur = ((JalvitorShadowButton)Element).ShadowBlur;
                UpdateShadow();
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        /// <summary>
        /// The shadow is drawn by the control's own layer, so MasksToBounds must stay false or the
        /// shadow would be clipped. ContentEdgeInsets take the element's Padding in top, left,
        /// bottom, right order.
        /// </summary>
        private void UpdateShadow()
        {
            try
            {
                if (Element is not JalvitorShadowButton button) return;

                Control.Layer.CornerRadius = button.CornerRadius;
                var shadowLayer = Control.Layer;
                shadowLayer.ShadowColor = button.ShadowColor.ToCGColor();
                shadowLayer.ShadowOpacity = button.ShadowOpacity;
                shadowLayer.ShadowOffset = new CGSize((nfloat)button.ShadowOffset.Width, (nfloat)button.ShadowOffset.Height);
                shadowLayer.ShadowRadius = (nfloat)button.ShadowBlur;
                shadowLayer.MasksToBounds = false;
                Control.ContentEdgeInsets = new UIEdgeInsets((float)button.Padding.Top, (float)button.Padding.Left, (float)button.Padding.Bottom, (float)button.Padding.Right);
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        /// <summary>
        /// Holds the gradient layer that the last Draw found or created, so a later Draw without a
        /// gradient can remove it.
        /// </summary>
        CoreAnimation.CAGradientLayer glayer;
        public override void Draw(CGRect rect)
        {
            base.Draw(rect);

            try
            {
                // With no gradient, and only if a gradient layer was drawn before, the solid
                // BackgroundColor is restored on the layer and the gradient sublayer is removed.
                if (((JalvitorShadowButton)Element)?.BackgroundGradient is not Xamarin.Forms.Gradient gradient)
                {
                    if (glayer is not null) Control.Layer.BackgroundColor = ((JalvitorShadowButton)Element).BackgroundColor.ToCGColor();
                    glayer?.RemoveFromSuperLayer();
                    return;
                }

                // The topmost existing gradient sublayer is reused, so repeated draws do not stack
                // new layers.
                glayer = Control.Layer.Sublayers?.LastOrDefault(l => l is CoreAnimation.CAGradientLayer) as CoreAnimation.CAGradientLayer;

                List<CGColor> colors = new();
                List<NSNumber> locations = new();

                // Each stop adds one colour and one location; for example, stops (red, 0) and
                // (blue, 1) become colours [red, blue] and locations [0, 1].
                foreach (var item in gradient.GradientStops)
                {
                    colors.Add(item.Color.ToCGColor());
                    locations.Add(new NSNumber((float)item.Offset));
                }
                // The orientation's string form is split on commas: the first part becomes the
                // start point and the last part the end point, both through ToCgPoint.
                var ori = gradient.Orientation.ToString().Split(",");

                CGPoint? start = ori.FirstOrDefault().ToString().ToCgPoint();
                CGPoint? end = ori.LastOrDefault().ToString().ToCgPoint();

                // Colours, locations and points are applied only when a new layer is created, with
                // a default that runs from (0.5, 1) to (0.5, 0); a reused layer keeps its earlier
                // values, while frame and corner radius are set on every draw.
                if (glayer is null)
                {
                    glayer = new()
                    {
                        Colors = colors.ToArray(),
                        Locations = locations.ToArray(),
                        StartPoint = start ?? new CGPoint(0.5, 1),
                        EndPoint = end ?? new CGPoint(0.5, 0),
                    };
                    Control.Layer.AddSublayer(glayer);
                }

                glayer.Frame = rect;
                glayer.CornerRadius = Control.Layer.CornerRadius;
                glayer.MasksToBounds = true;
                glayer.AnchorPoint = new CGPoint();
            }
            catch { }
        }

        public override void LayoutSubviews()
        {
            base.LayoutSubviews();

            // Styling happens only when the first sublayer is a CAShapeLayer; otherwise layout
            // leaves the layers untouched.
            if (Control.Layer?.Sublayers is not { Length: > 0 } || Control.Layer.Sublayers[0] is not CoreAnimation.CAShapeLayer shadowLayer)
                return;

            shadowLayer.FillColor = UIColor.White.CGColor;
            // The shadow and border values are read from the element again on every layout,
            // together with a shadow path built from the current bounds.
            shadowLayer.ShadowColor = ((JalvitorShadowButton)Element).ShadowColor.ToCGColor();
            shadowLayer.MasksToBounds = false;
            // The shadow path's corner radius follows the control's CornerRadius.
            shadowLayer.ShadowPath = UIBezierPath.FromRoundedRect(shadowLayer.Bounds, Control.Layer.CornerRadius).CGPath;
            shadowLayer.ShadowOffset = new CGSize((nfloat)((JalvitorShadowButton)Element).ShadowOffset.Width, (nfloat)((JalvitorShadowButton)Element).ShadowOffset.Height);
            shadowLayer.ShadowOpacity = ((JalvitorShadowButton)Element).ShadowOpacity;
            shadowLayer.ShadowRadius = (nfloat)((JalvitorShadowButton)Element).ShadowBlur;
            shadowLayer.CornerRadius = Control.Layer.CornerRadius;
            shadowLayer.BorderWidth = (nfloat)((JalvitorShadowButton)Element).BorderWidth;
            shadowLayer.BorderColor = ((JalvitorShadowButton)Element).BorderColor.ToCGColor();
        }
    }
}
