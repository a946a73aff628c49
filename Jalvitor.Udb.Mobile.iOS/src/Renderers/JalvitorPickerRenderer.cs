/*
 * Shows a Picker's state on iOS as attributed text that combines its title with the selected item.
 * OnElementChanged sets the tint colour, installs an UnSelect action that moves the native wheel
 * back to row 0, and refreshes the text when the element is replaced. Later changes to
 * SelectedItem or Items, and every base placeholder update, run UpdatePickerPlaceholder again. A
 * title of exactly "Choose State" is never shown.
 */
using System;
using UIKit;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.iOS;
using System.ComponentModel;
using Jalvitor.Udb.Mobile.iOS.Renderers;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Foundation;
using CoreGraphics;
using Jalvitor.Udb.Mobile.CommonExtensions;
using Color = Xamarin.Forms.Color;
using Jalvitor.Udb.Mobile.UIControls.CommonExtensions.Enums;

[assembly: ExportRenderer(typeof(JalvitorPicker), typeof(JalvitorPickerRenderer))]
namespace Jalvitor.Udb.Mobile.iOS.Renderers
{
    public sealed class JalvitorPickerRenderer : PickerRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            try
            {
                base.OnElementChanged(e);

                if (Control is not null)
                {
                    Control.TintColor = Element.TextColor.ToUIColor();
                    UpdatePlaceholderProperties();
                }

                if (e.NewElement != null && e.NewElement is JalvitorPicker picker)
                {
                    // The UIPickerView is looked up inside the input view each time UnSelect runs,
                    // so the action uses whichever wheel the control holds at that moment.
                    picker.UnSelect = () => Control.InputView.TryFind<UIPickerView>()?.Select(0, 0, true);
                }
                         
                // Runs only when a new element replaces an earlier one.
                if (e.OldElement is not null && Control is not null && Element is not null)
                {
                    // Picker.ItemDisplayBinding doesn't work on iOS, just render the selected display binding value
                    UpdatePickerPlaceholder();
                }
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e.PropertyName is "SelectedItem" or "Items" && Element is not null)
            {
                // Picker.ItemDisplayBinding doesn't work on iOS, just render the selected display binding value
                UpdatePickerPlaceholder();
            }
        }

        /// <summary>
        /// The custom text is applied again after each base placeholder update.
        /// </summary>
        protected override void UpdatePlaceholder()
        {
            base.UpdatePlaceholder();
            UpdatePickerPlaceholder();
        }

        void UpdatePickerPlaceholder()
        {
            try
            {
                // With a selection, for example Title "Bank" and item "Savings", the text becomes
                // "  Bank | Savings"; a null title or "Choose State" leaves just "Savings".
                if (Element is { SelectedIndex: > -1 } picker)
                {
                    var itemAtSelectedIndex = picker.Items[picker.SelectedIndex];
                    bool useDefaultForeground = picker.TextColor == Color.Default;

                    // When TextColor is the default, the control's current text colour is used,
                    // falling back to black if that is null.
                    var textColor = useDefaultForeground ?
                        (Control.TextColor ?? UIColor.Black) :
                        Element.TextColor.ToUIColor();
                    var prefix = picker.Title == "Choose State" ? "" : (picker.Title is not null && picker.Title is not "Choose State" ? $"  {picker.Title} | " : "");
                    Control.AttributedText = new NSAttributedString(prefix + itemAtSelectedIndex, font: Control.Font, foregroundColor: textColor);

                    return;
                }

                // With no selection, a usable title shows as "  Bank |", in black unless TextColor
                // is set; otherwise the text is cleared.
                if (Element?.Title is not null && Element.Title is not "Choose State")
                {
                    bool useDefaultForeground = Element.TextColor == Color.Default;

                    var textColor = (useDefaultForeground) ?
                        UIColor.Black :
                        Element.TextColor.ToUIColor();

                    Control.AttributedText = new NSAttributedString("  " + Element.Title + " |", font: Control.Font, foregroundColor: textColor);
                    return;
                }
                Control.AttributedText = null;
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }

        void UpdatePlaceholderProperties()
        {
            try
            {
                Control.TintColor = Element.TextColor.ToUIColor();
            }
            catch (Exception ex) { AppConstants.Logger.WriteError(ex); }
        }
    }
}
