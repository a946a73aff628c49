// The maker's custom controls library (JALVITOR.XamarinControls), written here from the app's uses.
using System;
using Xamarin.Forms;

namespace JALVITOR.XamarinControls.CustomControls
{
    /// <summary>
    /// A label that keeps its text on one line within the width it is given: when the text at the
    /// font size it was set to (FontSize from XAML, a style or code) is wider than that width, the
    /// font shrinks in proportion until it fits; when the room or the text allows it, the font
    /// grows back to the size it was set to, never beyond.
    /// </summary>
    public class ResponsiveLabel : Label
    {
        private double _designFontSize = double.NaN;
        private bool _fitting;

        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            FitFontSize(widthConstraint);
            return base.OnMeasure(widthConstraint, heightConstraint);
        }

        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            // A font size set from outside is the size the text is meant to have.
            if (propertyName == FontSizeProperty.PropertyName && !_fitting)
                _designFontSize = FontSize;
        }

        private void FitFontSize(double width)
        {
            var current = FontSize;
            if (double.IsNaN(_designFontSize))
                _designFontSize = current;
            if (current <= 0 || _designFontSize <= 0)
                return;

            var target = _designFontSize;
            if (!double.IsInfinity(width) && width > 0 && !string.IsNullOrEmpty(FormattedText?.ToString() ?? Text))
            {
                // The width of the text on one line at the current size, scaled to the size it was set to.
                var natural = base.OnMeasure(double.PositiveInfinity, double.PositiveInfinity).Request.Width;
                var naturalAtDesign = natural * _designFontSize / current;
                if (naturalAtDesign > width)
                    target = _designFontSize * width / naturalAtDesign;
            }

            if (Math.Abs(target - current) < 0.1)
                return;
            _fitting = true;
            try
            {
                FontSize = target;
            }
            finally
            {
                _fitting = false;
            }
        }
    }
}
