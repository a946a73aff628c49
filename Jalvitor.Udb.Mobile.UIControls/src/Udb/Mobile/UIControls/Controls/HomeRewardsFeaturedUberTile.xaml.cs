/*
 * Declares the rewards tile's bindable properties for the compiled layout to bind. Each is
 * registered through nameof under its CLR name and stored through GetValue and SetValue. The
 * constructor only runs InitializeComponent. No property here has a change callback, so values
 * pass one way, from the page into the layout. The two visibility flags default to true and every
 * other property to null, so a tile shows its balance and subtitle until a page turns them off.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    /// <summary>
    /// The home screen's rewards tile with its featured offer: rewards balance (type, amount and
    /// image, shown while BalanceIndicatorVisibilityType), the featured image, title and subtitle
    /// (subtitle shown while FeaturedSubTitleTextVisibilityType), and a warning text.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class HomeRewardsFeaturedUberTile : Grid
    {
        /// <summary>
        /// Held as text, so formatting happens before it is set. It is null until then.
        /// </summary>
        public static readonly BindableProperty BalanceAmountProperty = BindableProperty.Create(nameof(BalanceAmount), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceAmount { get => (string)GetValue(BalanceAmountProperty); set => SetValue(BalanceAmountProperty, value); }

        public static readonly BindableProperty BalanceTypeProperty = BindableProperty.Create(nameof(BalanceType), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceType { get => (string)GetValue(BalanceTypeProperty); set => SetValue(BalanceTypeProperty, value); }

        /// <summary>
        /// Static fields, so each property is defined once for the type while every tile keeps its
        /// own value.
        /// </summary>
        public static readonly BindableProperty BalanceImageSourceProperty = BindableProperty.Create(nameof(BalanceImageSource), typeof(ImageSource), typeof(HomeRewardsFeaturedUberTile));
        public ImageSource BalanceImageSource { get => (ImageSource)GetValue(BalanceImageSourceProperty); set => SetValue(BalanceImageSourceProperty, value); }

        /// <summary>
        /// Null by default, so there is no featured image until a source is set.
        /// </summary>
        public static readonly BindableProperty FeaturedImageSourceProperty = BindableProperty.Create(nameof(FeaturedImageSource), typeof(ImageSource), typeof(HomeRewardsFeaturedUberTile));
        public ImageSource FeaturedImageSource { get => (ImageSource)GetValue(FeaturedImageSourceProperty); set => SetValue(FeaturedImageSourceProperty, value); }

        public static readonly BindableProperty FeaturedTitleTextProperty = BindableProperty.Create(nameof(FeaturedTitleText), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedTitleText { get => (string)GetValue(FeaturedTitleTextProperty); set => SetValue(FeaturedTitleTextProperty, value); }

        public static readonly BindableProperty FeaturedSubTitleTextProperty = BindableProperty.Create(nameof(FeaturedSubTitleText), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedSubTitleText { get => (string)GetValue(FeaturedSubTitleTextProperty); set => SetValue(FeaturedSubTitleTextProperty, value); }

        /// <summary>
        /// The warning text has no visibility flag of its own, and is null until a page sets it.
        /// </summary>
        public static readonly BindableProperty WarningTextProperty = BindableProperty.Create(nameof(WarningText), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string WarningText { get => (string)GetValue(WarningTextProperty); set => SetValue(WarningTextProperty, value); }

        /// <summary>
        /// Defaults to true, so a page that never binds it still shows the balance. Only an
        /// explicit false hides it.
        /// </summary>
        public static readonly BindableProperty BalanceIndicatorVisibilityTypeProperty = BindableProperty.Create(nameof(BalanceIndicatorVisibilityType), typeof(bool), typeof(HomeRewardsFeaturedUberTile), defaultValue: true);
        public bool BalanceIndicatorVisibilityType { get => (bool)GetValue(BalanceIndicatorVisibilityTypeProperty); set => SetValue(BalanceIndicatorVisibilityTypeProperty, value); }

        /// <summary>
        /// Also defaults to true, so hiding the subtitle takes an explicit false.
        /// </summary>
        public static readonly BindableProperty FeaturedSubTitleTextVisibilityTypeProperty = BindableProperty.Create(nameof(FeaturedSubTitleTextVisibilityType), typeof(bool), typeof(HomeRewardsFeaturedUberTile), defaultValue: true);
        public bool FeaturedSubTitleTextVisibilityType { get => (bool)GetValue(FeaturedSubTitleTextVisibilityTypeProperty); set => SetValue(FeaturedSubTitleTextVisibilityTypeProperty, value); }

        /// <summary>
        /// The automation ids are all strings with a null default. None has a change callback, so
        /// setting one does nothing here by itself.
        /// </summary>
        public static readonly BindableProperty BalanceTypeAutomationIdProperty = BindableProperty.Create(nameof(BalanceTypeAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceTypeAutomationId { get => (string)GetValue(BalanceTypeAutomationIdProperty); set => SetValue(BalanceTypeAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceAmountAutomationIdProperty = BindableProperty.Create(nameof(BalanceAmountAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceAmountAutomationId { get => (string)GetValue(BalanceAmountAutomationIdProperty); set => SetValue(BalanceAmountAutomationIdProperty, value); }

        public static readonly BindableProperty FundsButtonEnabledAutomationIdProperty = BindableProperty.Create(nameof(FundsButtonEnabledAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FundsButtonEnabledAutomationId { get => (string)GetValue(FundsButtonEnabledAutomationIdProperty); set => SetValue(FundsButtonEnabledAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceImageSourceAutomationIdProperty = BindableProperty.Create(nameof(BalanceImageSourceAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceImageSourceAutomationId { get => (string)GetValue(BalanceImageSourceAutomationIdProperty); set => SetValue(BalanceImageSourceAutomationIdProperty, value); }

        public static readonly BindableProperty FeaturedImageSourceAutomationIdProperty = BindableProperty.Create(nameof(FeaturedImageSourceAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedImageSourceAutomationId { get => (string)GetValue(FeaturedImageSourceAutomationIdProperty); set => SetValue(FeaturedImageSourceAutomationIdProperty, value); }

        /// <summary>
        /// The name ends in Automationid with a lower-case i. A binding path must spell it the same
        /// way, because property lookup by name is case-sensitive.
        /// </summary>
        public static readonly BindableProperty FeaturedTitleTextAutomationidProperty = BindableProperty.Create(nameof(FeaturedTitleTextAutomationid), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedTitleTextAutomationid { get => (string)GetValue(FeaturedTitleTextAutomationidProperty); set => SetValue(FeaturedTitleTextAutomationidProperty, value); }

        public static readonly BindableProperty FeaturedSubTitleTextAutomationIdProperty = BindableProperty.Create(nameof(FeaturedSubTitleTextAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedSubTitleTextAutomationId { get => (string)GetValue(FeaturedSubTitleTextAutomationIdProperty); set => SetValue(FeaturedSubTitleTextAutomationIdProperty, value); }

        public static readonly BindableProperty WarningTextAutomationIdProperty = BindableProperty.Create(nameof(WarningTextAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string WarningTextAutomationId { get => (string)GetValue(WarningTextAutomationIdProperty); set => SetValue(WarningTextAutomationIdProperty, value); }

        public static readonly BindableProperty BalanceIndicatorVisibilityTypeAutomationIdProperty = BindableProperty.Create(nameof(BalanceIndicatorVisibilityTypeAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string BalanceIndicatorVisibilityTypeAutomationId { get => (string)GetValue(BalanceIndicatorVisibilityTypeAutomationIdProperty); set => SetValue(BalanceIndicatorVisibilityTypeAutomationIdProperty, value); }

        public static readonly BindableProperty FeaturedSubTitleTextVisibilityTypeAutomationIdProperty = BindableProperty.Create(nameof(FeaturedSubTitleTextVisibilityTypeAutomationId), typeof(string), typeof(HomeRewardsFeaturedUberTile));
        public string FeaturedSubTitleTextVisibilityTypeAutomationId { get => (string)GetValue(FeaturedSubTitleTextVisibilityTypeAutomationIdProperty); set => SetValue(FeaturedSubTitleTextVisibilityTypeAutomationIdProperty, value); }

        /// <summary>
        /// A public parameterless constructor, so XAML and code can create the tile.
        /// </summary>
        public HomeRewardsFeaturedUberTile()
        {
            // Builds the compiled layout and its bindings. The properties above are already
            // registered by then, because static fields are set before any instance is made.
            InitializeComponent();
        }
    }
}
