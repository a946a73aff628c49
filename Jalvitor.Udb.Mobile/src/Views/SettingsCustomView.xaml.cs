/*
 * A Grid-based settings row whose title, status icons and colours are written straight into named
 * child elements. Each write-only property sets its child directly. Each static callback has the
 * shape of a BindableProperty propertyChanged handler and does the same with the new value, once
 * the bindable is this control and the value is not null. The visibility callbacks expect the
 * value as a string and turn it into a bool, while the colour callbacks unbox a Color.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Views
{
    public sealed partial class SettingsCustomView : Grid
    {
        public SettingsCustomView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only writes RadioTitle's text; nothing is stored, so there is no getter.
        /// </summary>
        public string TitleText
        {
            set => RadioTitle.Text = value;
        }

        /// <summary>
        /// A null new value keeps the old text; a value that is not a string becomes null text
        /// through the as cast.
        /// </summary>
        public static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                control.RadioTitle.Text = newValue as string;
            }
        }

        public bool CheckerVisiblity
        {
            set => RadioChecker.IsVisible = value;
        }

        public static void CheckerVisiblityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                // Convert.ToBoolean accepts "True" or "False" in any case, so "true" shows the
                // checker. Other text throws FormatException, and a boxed bool fails the string
                // cast.
                control.RadioChecker.IsVisible = Convert.ToBoolean((string)newValue);
            }
        }

        public bool CrossMarkVisibility
        {
            set => RadioCrossMark.IsVisible = value;
        }

        public static void CrossMarkVisibilityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                control.RadioCrossMark.IsVisible = Convert.ToBoolean((string)newValue);
            }
        }

        public Color CheckerCustomColor
        {
            set => RadioChecker.TextColor = value;
        }

        public static void CheckerCustomColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                // Unboxes to Color; a value of any other type throws InvalidCastException.
                control.RadioChecker.TextColor = (Color)newValue;
            }
        }

        public Color CustomColor
        {
            // Colours only the title; CheckerCustomColor colours the checker.
            set => this.RadioTitle.TextColor = value;
        }

        public static void CustomColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                control.RadioTitle.TextColor = (Color)newValue;
            }
        }

        public bool InvalidVisiblity
        {
            set => RadioInvalid.IsVisible = value;
        }

        /// <summary>
        /// Same string-to-bool rule as the checker callback, applied to RadioInvalid.
        /// </summary>
        public static void InvalidVisiblityPropertyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                control.RadioInvalid.IsVisible = Convert.ToBoolean((string)newValue);
            }
        }

        public bool ErrorInfoVisiblity
        {
            set => RadioErrorInfo.IsVisible = value;
        }

        /// <summary>
        /// Same string-to-bool rule, applied to RadioErrorInfo.
        /// </summary>
        public static void ErrorInfoVisiblityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SettingsCustomView control)
            {
                if (newValue == null)
                    return;

                control.RadioErrorInfo.IsVisible = Convert.ToBoolean((string)newValue);
            }
        }
    }
}
