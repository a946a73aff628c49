// The maker's custom controls library (JALVITOR.XamarinControls), written here from the app's uses.
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Shapes;

namespace JALVITOR.XamarinControls.CustomControls
{
    /// <summary>
    /// A radio button that shows its own text beside a round indicator. The text, its vertical
    /// alignment and the orientation of indicator and text are bindable, and the whole control
    /// takes a style of its own (ControlStyle). Checking, grouping (GroupName) and CheckedChanged
    /// are the Forms radio button's.
    /// </summary>
    public class RadioButtonPlus : RadioButton
    {
        private const double IndicatorSize = 20;
        private const double CheckSize = 10;

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(RadioButtonPlus), null,
            propertyChanged: (bindable, oldValue, newValue) => ((RadioButtonPlus)bindable).Content = newValue);

        public static readonly BindableProperty ControlStyleProperty = BindableProperty.Create(
            nameof(ControlStyle), typeof(Style), typeof(RadioButtonPlus), null,
            propertyChanged: (bindable, oldValue, newValue) => ((RadioButtonPlus)bindable).Style = (Style)newValue);

        public static readonly BindableProperty LabelOrientationProperty = BindableProperty.Create(
            nameof(LabelOrientation), typeof(StackOrientation), typeof(RadioButtonPlus), StackOrientation.Horizontal);

        public static readonly BindableProperty LabelPositionProperty = BindableProperty.Create(
            nameof(LabelPosition), typeof(LabelPosition), typeof(RadioButtonPlus), LabelPosition.Side);

        public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(
            nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(RadioButtonPlus), TextAlignment.Center);

        public RadioButtonPlus()
        {
            ControlTemplate = new ControlTemplate(CreateTemplateRoot);
        }

        /// <summary>The text shown beside the indicator (also the radio button's content).</summary>
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>The style applied to the control itself.</summary>
        public Style ControlStyle
        {
            get => (Style)GetValue(ControlStyleProperty);
            set => SetValue(ControlStyleProperty, value);
        }

        /// <summary>How indicator and text are stacked: side by side (Horizontal) or text under the indicator (Vertical).</summary>
        public StackOrientation LabelOrientation
        {
            get => (StackOrientation)GetValue(LabelOrientationProperty);
            set => SetValue(LabelOrientationProperty, value);
        }

        /// <summary>Where the text stands relative to the indicator.</summary>
        public LabelPosition LabelPosition
        {
            get => (LabelPosition)GetValue(LabelPositionProperty);
            set => SetValue(LabelPositionProperty, value);
        }

        /// <summary>The vertical alignment of the text within the control's height.</summary>
        public TextAlignment VerticalTextAlignment
        {
            get => (TextAlignment)GetValue(VerticalTextAlignmentProperty);
            set => SetValue(VerticalTextAlignmentProperty, value);
        }

        private static View CreateTemplateRoot()
        {
            var parent = RelativeBindingSource.TemplatedParent;
            var brush = new ColorToBrushConverter();

            var ring = new Ellipse
            {
                WidthRequest = IndicatorSize,
                HeightRequest = IndicatorSize,
                StrokeThickness = 2,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            ring.SetBinding(Shape.StrokeProperty, new Binding(nameof(TextColor), converter: brush, source: parent));

            var check = new Ellipse
            {
                WidthRequest = CheckSize,
                HeightRequest = CheckSize,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            check.SetBinding(Shape.FillProperty, new Binding(nameof(TextColor), converter: brush, source: parent));
            check.SetBinding(IsVisibleProperty, new Binding(nameof(IsChecked), source: parent));

            var indicator = new Grid
            {
                WidthRequest = IndicatorSize,
                HeightRequest = IndicatorSize,
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                Children = { ring, check }
            };

            var label = new Label { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: parent));
            label.SetBinding(Label.VerticalTextAlignmentProperty, new Binding(nameof(VerticalTextAlignment), source: parent));
            label.SetBinding(Label.TextColorProperty, new Binding(nameof(TextColor), source: parent));
            label.SetBinding(Label.FontFamilyProperty, new Binding(nameof(FontFamily), source: parent));
            label.SetBinding(Label.FontSizeProperty, new Binding(nameof(FontSize), source: parent));
            label.SetBinding(Label.FontAttributesProperty, new Binding(nameof(FontAttributes), source: parent));
            label.SetBinding(Label.CharacterSpacingProperty, new Binding(nameof(CharacterSpacing), source: parent));
            label.SetBinding(Label.TextTransformProperty, new Binding(nameof(TextTransform), source: parent));

            // LabelPosition.Side: the text follows the indicator along the label orientation.
            var root = new StackLayout { Spacing = 8, Children = { indicator, label } };
            root.SetBinding(StackLayout.OrientationProperty, new Binding(nameof(LabelOrientation), source: parent));
            return root;
        }

        /// <summary>Paints the indicator in the text colour (black while the colour is left at its default).</summary>
        private sealed class ColorToBrushConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var color = value is Color c && !c.IsDefault ? c : Color.Black;
                return new SolidColorBrush(color);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
                => throw new NotSupportedException();
        }
    }
}
