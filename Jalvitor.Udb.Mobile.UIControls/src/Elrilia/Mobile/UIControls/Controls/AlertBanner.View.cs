/*
 * Builds the alert banner's element tree in code and declares its settable values. Each bindable
 * value names a change handler that Xamarin.Forms calls when a set value differs from the current
 * one. InitializeComponent creates the elements that those handlers and MaxCharacters write to,
 * wires the link tap and the swipe, and applies the starting theme. GetThemeColors turns a theme
 * into its border, background and main colours.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using Xamarin.Forms;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    /// <summary>
    /// The banner's view (its XAML, which the first commit leaves out): a frame holding the colour
    /// line, the icon and the message with its link; its bindable values behind the public setters,
    /// each handed to its element by the change handlers the banner holds; and the colours of each
    /// theme.
    /// </summary>
    public partial class AlertBanner
    {
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(AlertBanner), null, propertyChanged: IconSourceChanged);
        public static readonly BindableProperty IsAcctBannerProperty = BindableProperty.Create(nameof(IsAcctBanner), typeof(bool), typeof(AlertBanner), false, propertyChanged: IsLockedAcctBannerChanged);
        public static readonly BindableProperty MessageProperty = BindableProperty.Create(nameof(Message), typeof(string), typeof(AlertBanner), null, propertyChanged: TextChanged);
        public static readonly BindableProperty LinkTextStringProperty = BindableProperty.Create(nameof(LinkTextString), typeof(string), typeof(AlertBanner), null, propertyChanged: LinkTextChanged);
        /// <summary>
        /// Warning is the default, and a handler never runs for a value equal to the current one. A
        /// banner left at Warning therefore gets its look only from the SetTheme call at the end of
        /// InitializeComponent.
        /// </summary>
        public static readonly BindableProperty BannerThemeProperty = BindableProperty.Create(nameof(BannerTheme), typeof(AlertBannerTheme), typeof(AlertBanner), AlertBannerTheme.Warning, propertyChanged: ThemeChanged);
        public static readonly BindableProperty VerticalIconOptionsProperty = BindableProperty.Create(nameof(VerticalIconOptions), typeof(LayoutOptions), typeof(AlertBanner), LayoutOptions.Start, propertyChanged: IconVerticalOptionsChanged);
        public static readonly BindableProperty MarginIconImageProperty = BindableProperty.Create(nameof(MarginIconImage), typeof(Thickness), typeof(AlertBanner), default(Thickness), propertyChanged: IconMarginChanged);
        public static readonly BindableProperty BackgroundFrameProperty = BindableProperty.Create(nameof(BackgroundFrame), typeof(bool), typeof(AlertBanner), false, propertyChanged: RoundedChanged);
        public static readonly BindableProperty VisibilityProperty = BindableProperty.Create(nameof(Visibility), typeof(bool), typeof(AlertBanner), false, propertyChanged: IsVisibleAfterSwippeChanged);
        public static readonly BindableProperty MessageMarProperty = BindableProperty.Create(nameof(MessageMar), typeof(Thickness), typeof(AlertBanner), default(Thickness), propertyChanged: MessageMarginChanged);

        /// <summary>
        /// These stay null until InitializeComponent runs. MaxCharacters writes straight to
        /// TextLbl, so it can be set only after that call.
        /// </summary>
        protected BoxView colorLineBxv;
        protected Frame BackgroundFrm;
        protected StackLayout StckBannerContent;
        protected FormatLabel TextLbl;
        protected Image IconImage;
        protected FormatLabel LinkTextLbl;
        protected StackLayout InternalStack;

        /// <summary>
        /// Each wrapper goes through the bindable store, so a value set here and one set by a
        /// binding take the same path and reach the same change handler.
        /// </summary>
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public bool IsAcctBanner { get => (bool)GetValue(IsAcctBannerProperty); set => SetValue(IsAcctBannerProperty, value); }
        public string Message { get => (string)GetValue(MessageProperty); set => SetValue(MessageProperty, value); }
        public string LinkTextString { get => (string)GetValue(LinkTextStringProperty); set => SetValue(LinkTextStringProperty, value); }
        public AlertBannerTheme BannerTheme { get => (AlertBannerTheme)GetValue(BannerThemeProperty); set => SetValue(BannerThemeProperty, value); }
        public LayoutOptions VerticalIconOptions { get => (LayoutOptions)GetValue(VerticalIconOptionsProperty); set => SetValue(VerticalIconOptionsProperty, value); }
        public Thickness MarginIconImage { get => (Thickness)GetValue(MarginIconImageProperty); set => SetValue(MarginIconImageProperty, value); }
        public bool BackgroundFrame { get => (bool)GetValue(BackgroundFrameProperty); set => SetValue(BackgroundFrameProperty, value); }
        public bool Visibility { get => (bool)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }
        public Thickness MessageMar { get => (Thickness)GetValue(MessageMarProperty); set => SetValue(MessageMarProperty, value); }

        /// <summary>
        /// These are plain properties: setting one calls no handler, and a binding can't target
        /// one. LinkTapCommand is read at each tap and SwipeEnable at each swipe, so a new value
        /// counts from the next gesture.
        /// </summary>
        public ICommand LinkTapCommand { get; set; }
        public ICommand ClosedSwippedeBanner { get; set; }
        public Color BorderColor { get; set; }
        public Color MainColor { get; set; }
        public Color TintColor { get; set; }
        public bool SwipeEnable { get; set; }

        /// <summary>The message's longest length: the message label is cut to it.</summary>
        public int MaxCharacters { set => TextLbl.MaxCharacterLineNumber = value; }

        /// <summary>
        /// The scrolling view the banner's pan scrolls (set by the extended banner's page).
        /// </summary>
        public View ScrollView { get; set; }

        private void InitializeComponent()
        {
            colorLineBxv = new BoxView { WidthRequest = 4, VerticalOptions = LayoutOptions.Fill };
            IconImage = new Image { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Start };
            TextLbl = new FormatLabel();
            LinkTextLbl = new FormatLabel();
            var linkTap = new TapGestureRecognizer();
            linkTap.Tapped += OnLinkTapped;
            LinkTextLbl.GestureRecognizers.Add(linkTap);
            StckBannerContent = new StackLayout { Spacing = 4, HorizontalOptions = LayoutOptions.FillAndExpand, Children = { TextLbl } };
            InternalStack = new StackLayout { Orientation = StackOrientation.Horizontal, Spacing = 8, Children = { colorLineBxv, IconImage, StckBannerContent, LinkTextLbl } };
            BackgroundFrm = new Frame { Padding = new Thickness(0, 8, 8, 8), HasShadow = false, Content = InternalStack };
            var swipe = new SwipeGestureRecognizer { Direction = SwipeDirection.Left | SwipeDirection.Right };
            swipe.Swiped += (sender, e) =>
            {
                if (SwipeEnable)
                    SwipeItemInvoked(sender, e);
            };
            GestureRecognizers.Add(swipe);
            Children.Add(BackgroundFrm);
            SetTheme(this, BannerTheme);
        }

        /// <summary>
        /// The link's tap handed a parameter (LinkTextTapCommandParameter): the link command runs
        /// with it.
        /// </summary>
        protected void OnLinkBannerClicked(object parameter)
        {
            // A null command, or one whose CanExecute refuses the parameter, leaves the tap with
            // no effect.
            if (LinkTapCommand != null && LinkTapCommand.CanExecute(parameter))
                LinkTapCommand.Execute(parameter);
        }

        /// <summary>
        /// The theme's colours: a warning orange, an information blue, a closed (done) grey, each
        /// on white with a light border.
        /// </summary>
        protected AlertBannerColors GetThemeColors(AlertBannerTheme theme)
        {
            // Only the main colour follows the theme: Warning gives DarkOrange and Icon gives
            // SteelBlue. Any other value, including a number cast to the enum, falls to DimGray.
            // Border and background stay LightGray and White in every case.
            switch (theme)
            {
                case AlertBannerTheme.Warning:
                    return new AlertBannerColors(Color.LightGray, Color.White, Color.DarkOrange);
                case AlertBannerTheme.Icon:
                    return new AlertBannerColors(Color.LightGray, Color.White, Color.SteelBlue);
                default:
                    return new AlertBannerColors(Color.LightGray, Color.White, Color.DimGray);
            }
        }

        protected sealed class AlertBannerColors
        {
            /// <summary>
            /// The arguments go border, background, main. All three are Color, so a swapped pair
            /// still compiles and sets the wrong property.
            /// </summary>
            public AlertBannerColors(Color borderColor, Color backgroundColor, Color mainColor)
            {
                BorderColor = borderColor;
                BackgroundColor = backgroundColor;
                MainColor = mainColor;
            }

            public Color BorderColor { get; }
            public Color BackgroundColor { get; }
            public Color MainColor { get; }
        }
    }
}
