/*
 * Stacks a circle, a centred label and a centred image in one grid and recomputes all three from
 * the bindable properties in a single Update. The constructor runs Update once, and so does each
 * change to a property registered with OnChanged. Update sizes the cell, shifts the grid by X and
 * Y, then shows either the image or the label with its optional circle behind it. The image and
 * the label never show together.
 */
using System;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.UIControls.Controls.SfTextCell
{
    /// <summary>
    /// A cell of Width x Height that shows ImageSource when ImageOrText and ImageVisibility are set
    /// and an image is given, else the Placeholder text, on a circle of CircleTextColor when
    /// CircleVisibility is set (ExpandedAccountsUberTile, HomeUberTile). X and Y move the content
    /// inside the cell.
    /// </summary>
    public sealed class SfTextCell : ContentView
    {
        /// <summary>
        /// Each property registered with OnChanged reruns the whole Update on a change, so every
        /// child is rewritten from the current values, not just the one that moved.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SfTextCell), null, propertyChanged: OnChanged);
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(SfTextCell), Color.Default, propertyChanged: OnChanged);
        public static readonly BindableProperty TextFontSizeProperty = BindableProperty.Create(nameof(TextFontSize), typeof(double), typeof(SfTextCell), 14d, propertyChanged: OnChanged);
        public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(SfTextCell), null, propertyChanged: OnChanged);
        public static readonly BindableProperty CircleTextColorProperty = BindableProperty.Create(nameof(CircleTextColor), typeof(Color), typeof(SfTextCell), Color.Transparent, propertyChanged: OnChanged);
        public static readonly BindableProperty CircleVisibilityProperty = BindableProperty.Create(nameof(CircleVisibility), typeof(bool), typeof(SfTextCell), false, propertyChanged: OnChanged);
        public static readonly BindableProperty ImageSourceProperty = BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(SfTextCell), null, propertyChanged: OnChanged);
        /// <summary>
        /// -1 is the default size. Update passes the image's -1 straight to its size requests,
        /// which Xamarin.Forms reads as no request, while a negative cell Height or Width is
        /// skipped.
        /// </summary>
        public static readonly BindableProperty ImageHeightProperty = BindableProperty.Create(nameof(ImageHeight), typeof(double), typeof(SfTextCell), -1d, propertyChanged: OnChanged);
        public static readonly BindableProperty ImageWidthProperty = BindableProperty.Create(nameof(ImageWidth), typeof(double), typeof(SfTextCell), -1d, propertyChanged: OnChanged);
        public static readonly BindableProperty ImageVisibilityProperty = BindableProperty.Create(nameof(ImageVisibility), typeof(bool), typeof(SfTextCell), false, propertyChanged: OnChanged);
        public static readonly BindableProperty ImageOrTextProperty = BindableProperty.Create(nameof(ImageOrText), typeof(bool), typeof(SfTextCell), false, propertyChanged: OnChanged);
        public static readonly BindableProperty VisualEffectsProperty = BindableProperty.Create(nameof(VisualEffects), typeof(bool), typeof(SfTextCell), true);
        /// <summary>
        /// new hides VisualElement's read-only layout X, Y, Height and Width. These are inputs the
        /// cell reads, and code that holds the cell as a VisualElement still gets the laid-out
        /// bounds.
        /// </summary>
        public static new readonly BindableProperty XProperty = BindableProperty.Create(nameof(X), typeof(double), typeof(SfTextCell), 0d, propertyChanged: OnChanged);
        public static new readonly BindableProperty YProperty = BindableProperty.Create(nameof(Y), typeof(double), typeof(SfTextCell), 0d, propertyChanged: OnChanged);
        public static new readonly BindableProperty HeightProperty = BindableProperty.Create(nameof(Height), typeof(double), typeof(SfTextCell), -1d, propertyChanged: OnChanged);
        public static new readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(double), typeof(SfTextCell), -1d, propertyChanged: OnChanged);

        readonly BoxView _circle = new BoxView { IsVisible = false };
        readonly Label _text = new Label { HorizontalTextAlignment = TextAlignment.Center, VerticalTextAlignment = TextAlignment.Center };
        readonly Xamarin.Forms.Image _image = new Xamarin.Forms.Image { IsVisible = false, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };

        public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
        public double TextFontSize { get => (double)GetValue(TextFontSizeProperty); set => SetValue(TextFontSizeProperty, value); }
        public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
        public Color CircleTextColor { get => (Color)GetValue(CircleTextColorProperty); set => SetValue(CircleTextColorProperty, value); }
        public bool CircleVisibility { get => (bool)GetValue(CircleVisibilityProperty); set => SetValue(CircleVisibilityProperty, value); }
        public ImageSource ImageSource { get => (ImageSource)GetValue(ImageSourceProperty); set => SetValue(ImageSourceProperty, value); }
        public double ImageHeight { get => (double)GetValue(ImageHeightProperty); set => SetValue(ImageHeightProperty, value); }
        public double ImageWidth { get => (double)GetValue(ImageWidthProperty); set => SetValue(ImageWidthProperty, value); }
        public bool ImageVisibility { get => (bool)GetValue(ImageVisibilityProperty); set => SetValue(ImageVisibilityProperty, value); }
        public bool ImageOrText { get => (bool)GetValue(ImageOrTextProperty); set => SetValue(ImageOrTextProperty, value); }
        public bool VisualEffects { get => (bool)GetValue(VisualEffectsProperty); set => SetValue(VisualEffectsProperty, value); }
        public new double X { get => (double)GetValue(XProperty); set => SetValue(XProperty, value); }
        public new double Y { get => (double)GetValue(YProperty); set => SetValue(YProperty, value); }
        public new double Height { get => (double)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
        public new double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }

        public SfTextCell()
        {
            // The grid draws later children on top, so the circle sits under the label.
            Content = new Grid { Children = { _circle, _text, _image } };
            // Content must be set before this call because Update moves Content. The call also
            // applies the defaults, which raise no change callback.
            Update();
        }

        static void OnChanged(BindableObject bindable, object oldValue, object newValue) => ((SfTextCell)bindable).Update();

        void Update()
        {
            // A negative size leaves the earlier request in place, so setting -1 after a real size
            // does not clear it.
            if (Height >= 0) HeightRequest = Height;
            if (Width >= 0) WidthRequest = Width;
            // Translation moves the circle, label and image together after layout, without
            // changing the space the cell takes.
            Content.TranslationX = X;
            Content.TranslationY = Y;

            // ImageOrText and ImageVisibility both true with a null ImageSource give false, so the
            // label shows instead.
            var showImage = ImageOrText && ImageVisibility && ImageSource != null;
            _image.Source = ImageSource;
            _image.HeightRequest = ImageHeight;
            _image.WidthRequest = ImageWidth;
            _image.IsVisible = showImage;

            _text.Text = Placeholder;
            _text.TextColor = TextColor;
            _text.FontSize = TextFontSize;
            _text.FontFamily = FontFamily;
            _text.IsVisible = !showImage;

            _circle.Color = CircleTextColor;
            // The radius is half the cell's smaller requested side, clamped at 0. Height 40 and
            // Width 30 give 15, and the -1 defaults give 0, a square box.
            _circle.CornerRadius = Math.Max(0, Math.Min(Height, Width)) / 2;
            // An image being shown hides the circle whatever CircleVisibility says.
            _circle.IsVisible = !showImage && CircleVisibility;
        }
    }
}
