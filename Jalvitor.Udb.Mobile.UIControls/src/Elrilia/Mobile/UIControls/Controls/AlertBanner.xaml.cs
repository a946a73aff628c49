/*
 * A banner control that shows a message, an optional icon, link text and a coloured line inside a
 * background frame, and restyles them all from a theme. The set-only properties at the top only
 * store values in other members of the partial class. The static change handlers, shaped as
 * BindableProperty callbacks, cast the bindable back to AlertBanner and pass the new value to a
 * matching Update method, which edits the child controls directly. Swipe and link taps are passed
 * on to caller-supplied commands. How the banner reacts to being swiped is left to subclasses
 * through UpdateVisibility.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Windows.Input;
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Controls;

namespace Jalvitor.Elrilia.Mobile.UIControls.Controls
{
    public partial class AlertBanner : Grid
    {
        /// <summary>
        /// Each Ref setter swaps in a child control; the theme and Update methods then act on
        /// whichever control was assigned last. None of these properties has a getter.
        /// </summary>
        public BoxView ColorLineBxvRef
        {
            set => this.colorLineBxv = value;
        }
    
        public Frame BackgroundFrmRef 
        { 
            set => this.BackgroundFrm = value;
        }

        public StackLayout StckBannerContentRef 
        { 
            set => this.StckBannerContent = value;
        }


    public Udb.Mobile.UIControls.Controls.FormatLabel TextLblRef 
        {
            set => this.TextLbl = value;
        }

        public Image IconImageRef 
        { 
            set => this.IconImage = value;
        }

        public Udb.Mobile.UIControls.Controls.FormatLabel LinkTextLblRef 
        { 
            set => this.LinkTextLbl = value;    
        }

        public StackLayout InternalStackRef
        {
            set => this.InternalStack = value;
        }

        /// <summary>
        /// Any value, null included, replaces LinkTextTapCommand with a new command that passes its
        /// execute parameter to OnLinkBannerClicked. The assigned value itself is not stored.
        /// </summary>
        public object LinkTextTapCommandParameter
        {
            set => this.LinkTextTapCommand = new Command((e) =>
            {
                OnLinkBannerClicked(e);
            });
        }

        public bool IsLockedAcctBanner
        {
            set => this.IsAcctBanner = value;
        }

        public ImageSource IconSource
        { 
            set => this.Icon = value;
        }

        public string Text 
        { 
            set => this.Message = value;
        }

        public Thickness MessageMargin 
        {
            set => this.MessageMar = value;
        }

        public string LinkText
        {
            set => this.LinkTextString = value;
        }

        /// <summary>
        /// Stores the command that OnLinkTapped runs.
        /// </summary>
        public ICommand LinkTextTapCommand
        {
            set => this.LinkTapCommand = value;
        }

        public AlertBannerTheme Theme 
        {
            set => this.BannerTheme = value;
        }

        public Color IconTintColor 
        { 
            set => this.TintColor = value;  
        }

        public LayoutOptions IconVerticalOptions 
        {
            set => this.VerticalIconOptions = value;
        }

        public Thickness IconMargin 
        {
            set => this.MarginIconImage = value;
        }

        public bool Rounded
        {
            set => this.BackgroundFrame = value;
        }

        public bool IsVisibleAfterSwippe
        {
            set => this.Visibility = value;
        }

        public int MaxCharacterLineNumber
        {
            set => this.MaxCharacters = value;
        }

        /// <summary>
        /// Stores the command that SwipeItemInvoked runs.
        /// </summary>
        public ICommand ClosedSwippedCommand
        {
            set => this.ClosedSwippedeBanner = value;
        }
        public Color BorderColorAlert
        { 
            set => this.BorderColor = value; 
        }
        public Color BackgroundColorAlert
        { 
            set => this.BackgroundColor = value; 
        }
        public Color MainColorColorAlert
        { 
            set => this.MainColor = value;  
        }
        public bool IsSwipeEnabled
        {
            set => this.SwipeEnable = value;
        }
        /// <summary>
        /// InitializeComponent creates the child controls that every Update method and SetTheme
        /// dereference, so those must not run before it.
        /// </summary>
        public AlertBanner()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Empty hook that the constructor does not call, so callers must invoke it themselves.
        /// AlertBannerExtended overrides it to trim the internal stack and attach its pan gesture.
        /// </summary>
        public virtual void Initialize()
        {

        }

        /// <summary>
        /// Sealed, so subclasses cannot change this. The base call lays the Grid's children out at
        /// the new size.
        /// </summary>
        protected sealed override async void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            await Task.Delay(2000);
        }

        /// <summary>
        /// The direct cast throws for a non-AlertBanner object, so the null check catches only a
        /// null bindable. A null new source leaves the previous icon showing.
        /// </summary>
        private static void IconSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;
         
            var result = (ImageSource)newValue;

            if (result != null)
            {
                component.IconImage.Source = result;
            }
        }

        private static void IsLockedAcctBannerChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (bool)newValue;
        }

        /// <summary>
        /// A null message leaves the label's previous text in place instead of clearing it.
        /// </summary>
        private static void TextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (string)newValue;

            if (result != null)
            {
                component.TextLbl.Text = result;
            }
        }

        /// <summary>
        /// Runs ClosedSwippedeBanner with a null parameter and without checking CanExecute. It does
        /// nothing when no command is set.
        /// </summary>
        protected void SwipeItemInvoked(object sender, EventArgs e)
        {
            ClosedSwippedeBanner?.Execute(null);
        }

        /// <summary>
        /// A null link text keeps the label's current text, as in TextChanged.
        /// </summary>
        private static void LinkTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (string)newValue;

            if (result != null)
            {
                component.LinkTextLbl.Text = result;
            }
        }
        /// <summary>
        /// Unlike SwipeItemInvoked, this checks CanExecute(null) first, so a command that reports
        /// false is skipped.
        /// </summary>
        protected void OnLinkTapped(object sender, EventArgs e)
        {
            if (LinkTapCommand != null && LinkTapCommand.CanExecute(null))
            {
                LinkTapCommand.Execute(null);
            }
        }

        /// <summary>
        /// The enum cast unboxes newValue, so a null value would throw before UpdateTheme is
        /// reached.
        /// </summary>
        private static void ThemeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (AlertBannerTheme)newValue;

            component.UpdateTheme(result);
        }

        private static void IconVerticalOptionsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (LayoutOptions)newValue;

            component.UpdateIconImageVerticalOptions(result);
        }

        private static void IconMarginChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (Thickness)newValue;

            component.UpdateIconImageMargins(result);
        }

        private static void RoundedChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (bool)newValue;

            component.UpdateBackgroundFrm(result);
        }

        /// <summary>
        /// True means swiped. The base UpdateVisibility does nothing, so only an override such as
        /// AlertBannerExtended's reacts.
        /// </summary>
        private static void IsVisibleAfterSwippeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (bool)newValue;

            component.UpdateVisibility(result);
        }

        private static void MessageMarginChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var component = (AlertBanner)bindable;

            if (component == null)
                return;

            var result = (Thickness)newValue;

            component.UpdateStckBannerContent(result);
        }

        /// <summary>
        /// Fetches the colour set for the theme from GetThemeColors. It writes the banner-level
        /// colours first and then restyles the child controls for the three known themes.
        /// </summary>
        protected static void SetTheme(AlertBanner alertBanner, AlertBannerTheme theme)
        {
            var colors = alertBanner.GetThemeColors(theme);

            // These three assignments run for every theme value, including ones that reach the
            // default branch.
            alertBanner.BorderColor = colors.BorderColor;
            alertBanner.BackgroundColor = colors.BackgroundColor;
            alertBanner.TintColor = colors.MainColor;

            switch (theme)
            {
                case AlertBannerTheme.Warning:
                    alertBanner.colorLineBxv.BackgroundColor = colors.MainColor;
                    alertBanner.LinkTextLbl.TextColor = colors.MainColor;
                    // Border and fill share the background colour, so Warning and Icon frames show
                    // no separate outline. Closed uses colors.BorderColor instead.
                    alertBanner.BackgroundFrm.BorderColor = colors.BackgroundColor;
                    alertBanner.BackgroundFrm.BackgroundColor = colors.BackgroundColor;
                    alertBanner.TextLbl.TextColor = colors.MainColor;

                    alertBanner.IconImage.IsVisible = true;
                    alertBanner.TextLbl.TextForegroundColor = colors.MainColor;
                    // Warning text uses Regular weight, while Icon and Closed use Medium.
                    alertBanner.TextLbl.TextFontWeight = FormatLabel.SoftliDialogTextFontWeight.Regular;
                    alertBanner.TextLbl.ForegroundDescriptionAutomationId = "errorTypeText";
                    alertBanner.IconImage.AutomationId = "icon";

                    break;
                case AlertBannerTheme.Icon:
                    alertBanner.colorLineBxv.BackgroundColor = colors.MainColor;
                    alertBanner.LinkTextLbl.TextColor = colors.MainColor;
                    alertBanner.BackgroundFrm.BorderColor = colors.BackgroundColor;
                    alertBanner.BackgroundFrm.BackgroundColor = colors.BackgroundColor;
                    alertBanner.TextLbl.TextColor = colors.MainColor;

                    alertBanner.IconImage.IsVisible = true;
                    alertBanner.TextLbl.TextForegroundColor = colors.MainColor;
                    alertBanner.TextLbl.TextFontWeight = FormatLabel.SoftliDialogTextFontWeight.Medium;
                    alertBanner.TextLbl.ForegroundDescriptionAutomationId = "informationMessageText";
                    alertBanner.IconImage.AutomationId = "informationIcon";
                    break;
                case AlertBannerTheme.Closed:
                    alertBanner.colorLineBxv.BackgroundColor = colors.MainColor;
                    alertBanner.LinkTextLbl.TextColor = colors.MainColor;
                    alertBanner.BackgroundFrm.BorderColor = colors.BorderColor;
                    alertBanner.BackgroundFrm.BackgroundColor = colors.BackgroundColor;
                    alertBanner.TextLbl.TextColor = colors.MainColor;

                    // Closed is the only theme that hides the icon.
                    alertBanner.IconImage.IsVisible = false;
                    alertBanner.TextLbl.TextForegroundColor = colors.MainColor;
                    alertBanner.TextLbl.TextFontWeight = FormatLabel.SoftliDialogTextFontWeight.Medium;
                    // Closed sets only the text automation id, so the icon keeps whatever id an
                    // earlier theme gave it.
                    alertBanner.TextLbl.ForegroundDescriptionAutomationId = "closedMessageText";
                    break;
                // Any other theme value changes only the three banner-level colours above. Child
                // controls keep their earlier colours, weights and icon visibility.
                default:
                    break;
            }
        }

        protected void UpdateTheme(AlertBannerTheme theme)
        {
            SetTheme(this, theme);
        }

        protected void UpdateIconImageVerticalOptions(LayoutOptions newVerticalOptions)
        {
            this.IconImage.VerticalOptions = newVerticalOptions;
        }

        /// <summary>
        /// True sets a radius of 25 and turns the shadow off. False resets only the radius, so
        /// HasShadow stays false after the frame has once been rounded.
        /// </summary>
        protected void UpdateBackgroundFrm(bool rounded)
        {
            if (rounded)
            {
                this.BackgroundFrm.CornerRadius = 25;
                this.BackgroundFrm.HasShadow = false;
            }
            else
                this.BackgroundFrm.CornerRadius = 0;
        }

        protected void UpdateIconImageMargins(Thickness newMargin)
        {
            this.IconImage.Margin = newMargin;
        }
        /// <summary>
        /// Updates the visibility of the alert banner based on whether or not it has been swiped.
        /// </summary>
        protected virtual void UpdateVisibility(bool swipped)
        {
            //This functionality must be defined on derived class
        }

        protected void UpdateStckBannerContent(Thickness newValue)
        {
            this.StckBannerContent.Margin = newValue;
        }

        protected void UpdateLinkTextLbl(string newLinkText)
        {
            this.LinkTextLbl.Text = newLinkText;
        }

        /// <summary>
        /// Keeps the Icon member and the displayed image in step, unlike IconSourceChanged, which
        /// only updates the image. A null source is applied here too.
        /// </summary>
        protected void UpdateIconSource(ImageSource newImageSource)
        {
            this.Icon = newImageSource;
            this.IconImage.Source = newImageSource;
        }


        protected void UpdateIsAcctBanner(bool newValue)
        {
            this.IsAcctBanner = newValue;
        }

        /// <summary>
        /// Unlike TextChanged, this applies null as well.
        /// </summary>
        protected void UpdateTextLbl(string newText)
        {
            this.TextLbl.Text = newText;
        }
    }
}
