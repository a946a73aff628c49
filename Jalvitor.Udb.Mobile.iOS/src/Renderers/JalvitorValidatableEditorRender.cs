/*
 * Renders a JalvitorValidatableEditor on UIKit's text view, copying font size, padding, border and
 * text casing from the element when it attaches. Started and Ended handlers are attached in
 * OnElementChanged and removed in Dispose. They clear the text on focus when ClearOnFocus is set,
 * and they take focus back when editing ends. Of these settings, only TextCasing is applied again
 * here after a later change.
 */
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Foundation;
using ObjCRuntime;
using System;
using System.ComponentModel;
using UIKit;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
[assembly: ExportRenderer(typeof(JalvitorValidatableEditor), typeof(JalvitorValidatableEditorRender))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    /// <summary>
    /// Editor renderer with a clear background, padding as text insets, a layer border, text casing
    /// and clear-on-focus.
    /// </summary>
    public sealed class JalvitorValidatableEditorRender : EditorRenderer
    {
        /// <summary>
        /// Casts the current Element on every read, so it throws if the renderer is attached to
        /// another Editor type.
        /// </summary>
        private JalvitorValidatableEditor JalvitorValidatableEditor => (JalvitorValidatableEditor)Element;
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (Control != null && e.NewElement != null)
            {
                Control.BackgroundColor = UIColor.Clear;
                // Uses the system font at the element's FontSize; no font family is taken from the
                // element here.
                Control.Font = UIFont.SystemFontOfSize((float)JalvitorValidatableEditor.FontSize);
                // UIEdgeInsets takes top, left, bottom, right, not the Forms Thickness order.
                Control.TextContainerInset = new UIEdgeInsets((float)((JalvitorValidatableEditor)e.NewElement).Padding.Top, (float)((JalvitorValidatableEditor)e.NewElement).Padding.Left, (float)((JalvitorValidatableEditor)e.NewElement).Padding.Bottom, (float)((JalvitorValidatableEditor)e.NewElement).Padding.Right);
                Control.Layer.BorderWidth = JalvitorValidatableEditor.BorderWidth;
                Control.Layer.BorderColor = JalvitorValidatableEditor.BorderColor.ToCGColor();
                // Removed before being added so a reused renderer keeps a single subscription.
                Control.Started -= Control_Started;
                Control.Started += Control_Started;
                Control.Ended -= Control_Ended;
                Control.Ended += Control_Ended;
                // Clears the text at attach as well as on each Started, so existing text is gone
                // before the first focus.
                if (JalvitorValidatableEditor.ClearOnFocus)
                    Control.Text = string.Empty;
            }

            // Runs only while both a control and an element are present.
            if (Control != null && e.NewElement != null && JalvitorValidatableEditor.TextCasing is not EntryTextCasing.Default)
            {
                // Flexible width and height make the text view follow its superview's size.
                Control.AutoresizingMask = UIViewAutoresizing.FlexibleDimensions;
                UpdateTextStyle();
            }

        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == JalvitorValidatableEditor.TextCasingProperty.PropertyName)
            {
                UpdateTextStyle();
            }
        }
        private void UpdateTextStyle()
        {
            // Lower maps to None because UIKit autocapitalization has no lowercase mode; Default
            // and any unknown value keep the current setting.
            Control.AutocapitalizationType = JalvitorValidatableEditor.TextCasing switch
            {
                EntryTextCasing.Lower => UITextAutocapitalizationType.None,
                EntryTextCasing.Upper => UITextAutocapitalizationType.AllCharacters,
                EntryTextCasing.Title => UITextAutocapitalizationType.Words,
                EntryTextCasing.Sentence => UITextAutocapitalizationType.Sentences,
                EntryTextCasing.Default => Control.AutocapitalizationType,
                _ => Control.AutocapitalizationType,
            };
        }
        void Control_Started(object sender, EventArgs e)
        {
            if (JalvitorValidatableEditor.ClearOnFocus)
                Control.Text = string.Empty;
        }
        /// <summary>
        /// Focus is taken back as soon as editing ends, so the editor can't give up the keyboard
        /// for good.
        /// </summary>
        void Control_Ended(object sender, EventArgs e)
        {
            // Runs inside the Ended event itself, so the text view becomes first responder again
            // right after resigning.
            Control.BecomeFirstResponder();
        }
        protected override void Dispose(bool disposing)
        {
            // The handlers come off only when a control exists; no element is needed for this.
            if (Control != null)
            {
                Control.Started -= Control_Started;
                Control.Ended -= Control_Ended;
            }

            base.Dispose(disposing);
        }
    }
}
