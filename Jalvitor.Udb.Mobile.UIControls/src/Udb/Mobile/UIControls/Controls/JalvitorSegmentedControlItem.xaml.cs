/*
 * Renders one segment as a grid holding an option container, a text label, an underline
 * (OptionLine inside OptionLineBackground), a tap recognizer and a loading spinner. The write-only
 * properties push values directly onto those children. The static methods have the
 * BindableProperty change-callback signature and hold the logic beyond forwarding. They switch
 * selected or deselected styles from application resources, keep underline visibility and margins
 * in step, and copy text into the accessibility description. Each of them acts only when the
 * bindable is this control type and otherwise does nothing.
 */
using Jalvitor.Udb.Mobile.UIControls.Extensions;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorSegmentedControlItem : Grid
    {
        public bool IsActive
        {
            // Only forwards to OptionContainer; the style swap for selection lives in
            // IsActiveChanged.
            set => OptionContainer.IsActive = value;
        }

        public Style OptionContainerStyle
        {
            set => OptionContainer.Style = value;
        }

        public double OptionContainerWidth
        {
            set => OptionContainer.WidthRequest = value;
        }

        public double OptionContainerHeight
        {
            set => OptionContainer.HeightRequest = value;
        }

        public string OptionText
        {
            // Sets only the label text, whereas OptionTextChanged also copies it into the
            // accessibility description.
            set => OptionLabel.Text = value;
        }
        public Style OptionStyle
        {
            set => OptionLabel.Style = value;
        }
        public double OptionWidth
        {
            set => OptionLabel.WidthRequest = value;
        }
        public double OptionHeight
        {
            set => OptionLabel.HeightRequest = value;
        }

        public string OptionAutomationID
        {
            set => OptionLabel.AutomationId = value;
        }

        public string OptionADADescription
        {
            set => OptionLabel.ADADescription = value;
        }

        public Style OptionLineStyle
        {
            // Styles the background element, while OptionLineWidth and OptionLineHeight size the
            // inner OptionLine.
            set => OptionLineBackground.Style = value;
        }

        public double OptionLineWidth
        {
            set => OptionLine.WidthRequest = value;
        }

        public double OptionLineHeight
        {
            set => OptionLine.HeightRequest = value;
        }

        public bool IsOptionLineVisible
        {
            // Changes visibility without recalculating margins; UpdatesDueToOptionLine does both.
            set => OptionLineBackground.IsVisible = value;
        }

        public ICommand OptionClickedCommand
        {
            // Command and parameter go to the same recognizer, so a tap runs OptionClickedCommand
            // with OptionClickedCommandParameter.
            set => TapGestureRecognizer.Command = value;
        }
        public object OptionClickedCommandParameter
        {
            set => TapGestureRecognizer.CommandParameter = value;
        }
        public bool IsEnabledOptionMenu
        {
            set => TapGestureRecognizer.IsEnabled = value;
        }

        public bool IsLoading
        {
            set => LoadingSpinner.IsVisible = value;
        }

        public JalvitorSegmentedControlItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Acts only when both values are bool and differ. A new value arriving with a non-bool old
        /// value changes nothing, and neither does a repeat of the same value.
        /// </summary>
        private static void IsActiveChanged(BindableObject bindable, object oldValue, object newValue)
        {
            switch (bindable)
            {
                case JalvitorSegmentedControlItem jalvitorSegmentedControlItem:
                    switch (newValue)
                    {
                        case bool newBoolValue:
                            switch (oldValue)
                            {
                                case bool oldBoolValue:
                                    if (oldBoolValue != newBoolValue)
                                    {
                                        if (newBoolValue)
                                        {
                                            // Styles are looked up by key in the app's merged
                                            // resource dictionaries; the selected state pairs the
                                            // selected container style with the bold caption label
                                            // style.
                                            jalvitorSegmentedControlItem.OptionContainerStyle = Application.Current.Resources.FirstOrDefaultMergedDictionaryValue<Style>("selectedSegmentedControlItemStack");
                                            jalvitorSegmentedControlItem.OptionStyle = Application.Current.Resources.FirstOrDefaultMergedDictionaryValue<Style>("captionBoldLabel");

                                            // Shows the underline directly without calling
                                            // UpdateMargins, so margins keep whatever value they
                                            // last had.
                                            jalvitorSegmentedControlItem.OptionLineBackground.IsVisible = true;

                                        }
                                        else
                                        {
                                            // The deselected state uses the medium caption label
                                            // style and hides the underline.
                                            jalvitorSegmentedControlItem.OptionContainerStyle = Application.Current.Resources.FirstOrDefaultMergedDictionaryValue<Style>("deselectedSegmentedControlItemStack");
                                            jalvitorSegmentedControlItem.OptionStyle = Application.Current.Resources.FirstOrDefaultMergedDictionaryValue<Style>("captionMediumLabel");

                                            jalvitorSegmentedControlItem.OptionLineBackground.IsVisible = false;

                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets underline visibility when the new value is a bool, then recomputes margins in every
        /// case. A non-bool value therefore still refreshes margins from the current visibility.
        /// </summary>
        private static void UpdatesDueToOptionLine(BindableObject bindable, object oldValue, object newValue)
        {
            switch (bindable)
            {
                case JalvitorSegmentedControlItem jalvitorSegmentedControlItem:
                    switch (newValue)
                    {
                        case bool isVisible:
                            jalvitorSegmentedControlItem.OptionLineBackground.IsVisible = isVisible;
                        break;
                        default:
                            break;
                    }
                    jalvitorSegmentedControlItem.UpdateMargins();
                    break;
                default:
                    break;
            }
        }

        private void UpdateMargins()
        {
            // The line and the label take the same margin resource, chosen by whether the
            // underline background is visible. The looked-up value is cast to Thickness, so the
            // resource must be a Thickness or the cast throws.
            OptionLine.Margin = (Thickness)Application.Current.Resources.MergedDictionaries.GetValue(OptionLineBackground.IsVisible == true ? "selectedSegmentedControlOptionMargin" : "notSelectedSegmentedControlOptionMargin");
            OptionLabel.Margin = (Thickness)Application.Current.Resources.MergedDictionaries.GetValue(OptionLineBackground.IsVisible == true ? "selectedSegmentedControlOptionMargin" : "notSelectedSegmentedControlOptionMargin");
        }

        /// <summary>
        /// Text and accessibility description always get the same string; the cast accepts null but
        /// throws on a non-string value.
        /// </summary>
        private static void OptionTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is JalvitorSegmentedControlItem jalvitorSegmentedControlItem)
            {
                jalvitorSegmentedControlItem.OptionLabel.Text = (string)newValue;
                jalvitorSegmentedControlItem.OptionLabel.ADADescription = (string)newValue;

            }
        }

        private static void OnEnableButtonChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is JalvitorSegmentedControlItem jalvitorSegmentedControlItem)
            {
                // Unboxing with (bool) throws on null or non-bool values, unlike the
                // pattern-matched callbacks above.
                jalvitorSegmentedControlItem.TapGestureRecognizer.IsEnabled = (bool)newValue;
            }
        }

        private static void IsLoadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is JalvitorSegmentedControlItem jalvitorSegmentedControlItem)
            {
                // Same unboxing rule as OnEnableButtonChanged: the new value must be a bool.
                jalvitorSegmentedControlItem.LoadingSpinner.IsVisible = (bool)newValue;
            }
        }
    }
}
