/*
 * A content view with a single title label. Each bindable property has a change handler that
 * copies the new value onto TitleText, and all the properties have setters only. Default values do
 * not invoke these handlers, so the label keeps its XAML settings until a property is set.
 */
namespace Jalvitor.Udb.Mobile.Views
{
    using Utilities.Common;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SectionTitleView : ContentView
    {
        public SectionTitleView()
        {
            InitializeComponent();
        }

        #region Public properties.
        public string Title { set => SetValue(TitleProperty, value); }
        public Color TitleColor { set => SetValue(TitleTextColorProperty, value); }
        public double TitleFontSize { set => SetValue(TitleTextFontSizeProperty, value); }
        public string TitleFontFamily { set => SetValue(TitleFontFamilyProperty, value); }
        public Thickness TitleMargin { set => SetValue(TitleMarginProperty, value); }
        #endregion

        #region Public constants.
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(SectionTitleView), default(string), propertyChanged: TitlePropertyChanged);

        public static readonly BindableProperty TitleTextColorProperty =
            BindableProperty.Create(nameof(TitleColor), typeof(Color), typeof(SectionTitleView), default(Color), BindingMode.TwoWay, propertyChanged: TitleTextColorPropertyChanged);

        /// <summary>
        /// The default is computed once, when the type is first used, as the SizeMicro resource
        /// plus 5; a SizeMicro of 10 gives 15. The resource must be a boxed double, since the
        /// unboxing cast accepts nothing else. Like any default, this value is not copied onto the
        /// label unless the property is set.
        /// </summary>
        public static readonly BindableProperty TitleTextFontSizeProperty =
            BindableProperty.Create(nameof(TitleFontSize), typeof(double), typeof(SectionTitleView), (double)(Helper.GetDynamicStyleResource(null, typeof(double), "SizeMicro")) + 5, BindingMode.TwoWay, propertyChanged: TitleTextFontSizePropertyChanged);

        public static readonly BindableProperty TitleFontFamilyProperty =
            BindableProperty.Create(nameof(TitleFontFamily), typeof(string), typeof(SectionTitleView), string.Empty, propertyChanged: TitleFontFamilyPropertyChanged);
        /// <summary>
        /// Its handler, TitleTextFontFamilyPropertyChanged, sets the label's Margin, not its font
        /// family.
        /// </summary>
        public static readonly BindableProperty TitleMarginProperty =
            BindableProperty.Create(nameof(TitleMargin), typeof(Thickness), typeof(SectionTitleView), default(Thickness), BindingMode.TwoWay, propertyChanged: TitleTextFontFamilyPropertyChanged);
        #endregion

        #region Property changed methods.
        private static void TitlePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // A null, empty or whitespace title is ignored, and the label keeps its previous text.
            if (bindable is SectionTitleView element && !string.IsNullOrWhiteSpace((string)newValue))
            {
                element.TitleText.Text = (string)newValue;
                // Every non-blank title re-adds the resource and reassigns the style, replacing
                // any style set on TitleText earlier.
                Helper.AddDynamicStyleResource(true, "IntegralSectionTitleView");
                element.TitleText.Style = (Style)Helper.GetDynamicStyleResource(null, typeof(Style), "integralSectionLabelTenantDefaultStyle");
            }
        }
        private static void TitleTextColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Color is a struct, so this null check passes for every value that is set, including
            // default(Color).
            if (bindable is SectionTitleView element && newValue != null)
            {
                element.TitleText.TextColor = (Color)newValue;
            }

        }
        private static void TitleTextFontSizePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SectionTitleView element && newValue != null)
            {
                // A double is never null here, so every value that is set, including zero, is
                // applied.
                element.TitleText.FontSize = (double)newValue;
            }                

        }
        private static void TitleFontFamilyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SectionTitleView element && newValue != null)
            {
                // An empty string passes the null check and is assigned as the font family.
                element.TitleText.FontFamily = (string)newValue;
            }
        }

        private static void TitleTextFontFamilyPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (bindable is SectionTitleView element && newValue != null)
            {
                // Thickness is a struct, so every margin that is set is applied, including zero.
                element.TitleText.Margin = (Thickness)newValue;
            }
        }
        #endregion
    }
}
