namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    using Xamarin.Forms;
    using Xamarin.Forms.PancakeView;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class TileDefaultState : Grid
    {
        public string IconSource
        {
            set => SetValue(IconSourceProperty, value);
        }

        public string IconAutomationId
        {
            set => this.SetValue(IconAutomationIdProperty, value);
        }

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
