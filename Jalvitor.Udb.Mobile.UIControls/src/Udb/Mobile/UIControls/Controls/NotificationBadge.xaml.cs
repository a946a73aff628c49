/*
 * A stack layout that holds a badge built by InitializeComponent. Its write-only properties and
 * the matching static bindable-property callbacks set the badge's tint color and size.
 */
using System;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    public sealed partial class NotificationBadge : StackLayout
    {
        public Color BadgeColor
        {
            set
            {
                BadgeControl.TintColor = value;
            }
        }

        public double BadgeSize
        {
            set
            {
                BadgeControl.Size = value;
            }
        }

        public NotificationBadge()
        {
            InitializeComponent();
        }

        private static void BadgeColorChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Only a changed color is applied. Unboxing assumes both values are Colors.
            if ((Color)oldValue != (Color)newValue)
            {
                (bindable as NotificationBadge).BadgeControl.TintColor = (Color)newValue;
            }
        }

        private static void BadgeSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (Convert.ToDouble(oldValue) != Convert.ToDouble(newValue))
            {
                (bindable as NotificationBadge).BadgeControl.Size = Convert.ToDouble(newValue);
            }
        }
    }
}
