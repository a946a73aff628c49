/*
 * Shows a tile made of an icon with a label beneath it, configured through bindable properties.
 * Only the two automation ids have change callbacks, which copy them onto the inner image and
 * label. The other values are only stored, and the below label text setter also hides that label
 * when given null or empty text.
 */
namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Xamarin.Forms;
    using Xamarin.Forms.PancakeView;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TileDefaultState : Grid
    {
        public static readonly BindableProperty IconSourceProperty =
            BindableProperty.Create(nameof(IconSource), typeof(string), typeof(TileDefaultState));

        public static readonly BindableProperty IconAutomationIdProperty =
            BindableProperty.Create(nameof(IconAutomationId), typeof(string), typeof(TileDefaultState),
                propertyChanged: (bindable, oldValue, newValue) => ((TileDefaultState)bindable).iconImage.AutomationId = newValue as string);

        public static readonly BindableProperty BelowLabelTextProperty =
            BindableProperty.Create(nameof(BelowLabelText), typeof(string), typeof(TileDefaultState));

        public static readonly BindableProperty BelowLabelStyleProperty =
            BindableProperty.Create(nameof(BelowLabelStyle), typeof(Style), typeof(TileDefaultState));

        public static readonly BindableProperty BelowLabelTextColorProperty =
            BindableProperty.Create(nameof(BelowLabelTextColor), typeof(Color), typeof(TileDefaultState), Color.Default);

        public static readonly BindableProperty BelowLabelAutomationIdProperty =
            BindableProperty.Create(nameof(BelowLabelAutomationId), typeof(string), typeof(TileDefaultState),
                propertyChanged: (bindable, oldValue, newValue) => ((TileDefaultState)bindable).belowLabel.AutomationId = newValue as string);

        /// <summary>
        /// The only property here with a getter as well as a setter, so the description can be read
        /// back from code.
        /// </summary>
        public static readonly BindableProperty BelowLabelADADescriptionProperty =
            BindableProperty.Create(nameof(BelowLabelADADescription), typeof(string), typeof(TileDefaultState));

        public string IconSource
        {
            set => SetValue(IconSourceProperty, value);
        }

        public string IconAutomationId
        {
            set => this.SetValue(IconAutomationIdProperty, value);
        }

        /// <summary>
        /// The hiding check sits in the property's setter, so it runs only when this setter is
        /// used; a binding calls SetValue directly and skips it.
        /// </summary>
        public string BelowLabelText
        {
            set
            {
                SetValue(BelowLabelTextProperty, value);
                // The below label is hidden for null or empty text. Later non-empty text does not
                // make it visible again.
                if (value == string.Empty || value is null)
                {
                    this.belowLabel.IsVisible = false;
                }
            }

        }

        public Style BelowLabelStyle
        {
            set => this.SetValue(BelowLabelStyleProperty, value);
        }

        public Color BelowLabelTextColor
        {
            set => this.SetValue(BelowLabelTextColorProperty, value);
        }

        public string BelowLabelAutomationId
        {
            set => this.SetValue(BelowLabelAutomationIdProperty, value);
        }

        public string BelowLabelADADescription
        {
            set => this.SetValue(BelowLabelADADescriptionProperty, value);
            get => (string)GetValue(BelowLabelADADescriptionProperty);
        }

        public TileDefaultState()
        {
            InitializeComponent();
        }
    }
}
