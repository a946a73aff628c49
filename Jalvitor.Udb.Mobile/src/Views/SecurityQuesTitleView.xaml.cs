/*
 * A title view that shows the nonblank text set through its TitleText bindable property in the
 * TitleTextContainer label defined in XAML.
 */
namespace Jalvitor.Udb.Mobile.Views
{
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class SecurityQuesTitleView : ContentView
    {
        public SecurityQuesTitleView()
        {
            InitializeComponent();
        }

        #region Public properties.
        public string TitleText { set => SetValue(TitleTextProperty, value); }
        #endregion

        #region Public constants.
        /// <summary>
        /// The default is null and the callback runs only on a change, so the label keeps its XAML
        /// text until a different value is set; InitializeComponent has already built the label by
        /// then.
        /// </summary>
        public static readonly BindableProperty TitleTextProperty =
            BindableProperty.Create(nameof(TitleText), typeof(string), typeof(SecurityQuesTitleView), default(string), propertyChanged: TitleTextPropertyChanged);
        #endregion

        #region Property changed methods.
        private static void TitleTextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null or whitespace text is ignored, and the label keeps its previous text.
            if (bindable is SecurityQuesTitleView element && !string.IsNullOrWhiteSpace((string)newValue)) element.TitleTextContainer.Text = (string)newValue;
        }
        #endregion
    }
}
