/*
 * Settings row with five bindable properties, each pushing its value onto one child element: icon
 * color, icon source, title, checker visibility and row background. Values set through the
 * BindableProperty, as XAML and bindings do, reach the child through the static change callback.
 * The set-only CLR wrappers write to the child directly and store nothing, so GetValue on the
 * property does not see those writes.
 */
namespace Jalvitor.Udb.Mobile.UIControls.Controls.Views
{
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsCustomView : Grid
    {
        public SettingsCustomView()
        {
            InitializeComponent();
        }

        #region Binding Controls

        public static readonly BindableProperty IconColorProperty =
            BindableProperty.Create(nameof(IconColor), typeof(Color), typeof(SettingsCustomView), null, propertyChanged: IconColorPropertyChanged);

        public Color IconColor
        {
            set => lblIconBackground.TextColor = value;
        }

        /// <summary>
        /// Xamarin.Forms calls this only when the stored value really changes, so setting the same
        /// color again does nothing.
        /// </summary>
        static void IconColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color && bindable is SettingsCustomView settingsCustomView)
                settingsCustomView.lblIconBackground.TextColor = color;
        }

        public static readonly BindableProperty IconSourceProperty =
            BindableProperty.Create(nameof(IconSource), typeof(string), typeof(SettingsCustomView), default(string), propertyChanged: IconSourcePropertyChanged);

        public string IconSource
        {
            set => svgImg_Icon.SvgIcon = value;
        }

        /// <summary>
        /// A null value fails the string pattern, so setting IconSource to null leaves the previous
        /// icon on screen.
        /// </summary>
        public static void IconSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string source)
            {
                if (bindable is SettingsCustomView settingsCustomView)
                    settingsCustomView.svgImg_Icon.SvgIcon = source;
            }
        }

        public static readonly BindableProperty TitleTextProperty =
            BindableProperty.Create(nameof(TitleText), typeof(string), typeof(SettingsCustomView), default(string), propertyChanged: TitleTextPropertyChanged);

        public string TitleText
        {
            set => lblTitle.Text = value;
        }

        /// <summary>
        /// As with IconSource, binding TitleText to null keeps the last title shown instead of
        /// clearing lblTitle.
        /// </summary>
        public static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is string titleText)
            {
                if (bindable is SettingsCustomView settingsCustomView)
                    settingsCustomView.lblTitle.Text = titleText;
            }
        }

        public static readonly BindableProperty CheckerVisiblityProperty =
            BindableProperty.Create(nameof(CheckerVisiblity), typeof(bool), typeof(SettingsCustomView), false, propertyChanged: CheckerVisiblityPropertyChanged);

        public bool CheckerVisiblity
        {
            set => svgImg_Checker.IsVisible = value;
        }

        /// <summary>
        /// The default is false. Setting false while the stored value is still the default raises
        /// no change, so the checker keeps the visibility its XAML gives it until a real change
        /// arrives.
        /// </summary>
        public static void CheckerVisiblityPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is bool isVisible)
            {
                if (bindable is SettingsCustomView settingsCustomView)
                    settingsCustomView.svgImg_Checker.IsVisible = isVisible;
            }
        }

        public static readonly BindableProperty CustomColorProperty =
            BindableProperty.Create(nameof(CustomColor), typeof(Color), typeof(SettingsCustomView), default(Color), propertyChanged: CustomColorPropertyChanged);

        public Color CustomColor
        {
            set => StackLayoutAction.Background = value;
        }

        /// <summary>
        /// Color is a value type, so the pattern matches any assigned value, and the color goes to
        /// the Background of StackLayoutAction.
        /// </summary>
        public static void CustomColorPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (newValue is Color color)
            {
                if (bindable is SettingsCustomView settingsCustomView)
                    settingsCustomView.StackLayoutAction.Background = color;
            }
        }

        #endregion
    }
}
