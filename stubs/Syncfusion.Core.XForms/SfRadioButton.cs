// Stand-in for Syncfusion.XForms.Buttons in Syncfusion.Core.XForms (not served here): only the members this app
// uses. Grouping and checking come from the Xamarin.Forms radio button; the images are kept for the state shown.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    public class SfRadioButton : RadioButton
    {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(SfRadioButton), null);

        public static readonly BindableProperty CheckedImageSourceProperty =
            BindableProperty.Create(nameof(CheckedImageSource), typeof(ImageSource), typeof(SfRadioButton), null);

        /// <summary>The image shown while unchecked.</summary>
        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>The image shown while checked.</summary>
        public ImageSource CheckedImageSource
        {
            get => (ImageSource)GetValue(CheckedImageSourceProperty);
            set => SetValue(CheckedImageSourceProperty, value);
        }

        /// <summary>The image for the current state.</summary>
        public ImageSource CurrentImageSource => IsChecked ? CheckedImageSource : ImageSource;
    }
}
