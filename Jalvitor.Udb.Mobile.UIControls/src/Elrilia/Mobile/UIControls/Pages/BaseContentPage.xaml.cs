/*
 * A Xamarin.Forms base page whose public properties are mostly write-only and each pass a value to
 * a named control from the XAML, such as the header, the left icon label, the badges, the right
 * icon frame, the navigation grids and the brand bar. Two bindable properties send changes through
 * static callbacks. One passes the scrolling flag to the header. The other runs the
 * NavigationBarType setter, which picks the visible navigation grid and turns the NavigationPage
 * bar on or off. OnAppearing sets HasAppeared, which the custom-bar branch reads, and
 * OnDisappearing hides the lazy view's loading indicator.
 */
using Jalvitor.Elrilia.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Models;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Elrilia.Mobile.UIControls.Controls;
using Jalvitor.Udb.Mobile.UIControls.Controls;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Elrilia.Mobile.UIControls.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BaseContentPage : ContentPage
    {
        /// <summary>
        /// The default is false and the binding mode is OneTime. The change callback passes the new
        /// flag to the header's AddRightIconToHeader.
        /// </summary>
        public static readonly BindableProperty RightIconScrollingVisibilityProperty = BindableProperty.Create(nameof(RightIconScrollingVisibility), typeof(bool), typeof(BaseContentPage), false, BindingMode.OneTime, propertyChanged: BaseContentPage.OnRightIconScrollingVisibilityPropertyChanged);

        /// <summary>
        /// This setter writes through SetValue rather than calling the header directly, so the
        /// change goes through the bindable property callback. Setting the value it already holds
        /// raises no change, so the header is not called again.
        /// </summary>
        public bool RightIconScrollingVisibility
        {
            set
            {
                this.SetValue(RightIconScrollingVisibilityProperty, value);
            }
        }

        /// <summary>
        /// The left icon command goes to lblLeftIconTap, while the right icon and title commands
        /// and parameters go to hedHeader.
        /// </summary>
        public ICommand LeftIconCommand
        {
            set
            {
                this.lblLeftIconTap.LeftIconCommand = value;
            }
        }

        public ICommand RightIconCommand
        {
            set
            {
                this.hedHeader.HeaderRightTapCommand = value;
            }
        }

        public ICommand TitleLabelCommand
        {
            set
            {
                this.hedHeader.HeaderLabelTapped = value;
            }
        }

        public object LeftIconCommandParameter
        {
            set
            {
                this.lblLeftIconTap.LeftIconCommandParameter = value;
            }
        }

        public object RightIconCommandParameter
        {
            set
            {
                this.hedHeader.HeaderRightTapCommandParameter = value;
            }
        }

        public object TitleLabelCommandParameter
        {
            set
            {
                this.hedHeader.HeaderLabelTappedCommandParameter = value;
            }
        }

        public Color RightIconColor
        {
            set
            {
                this.hedHeader.HeaderRightIconColor = value;
            }
        }

        /// <summary>
        /// Setters that compare first skip the write when the control already holds the value. The
        /// other setters assign every time.
        /// </summary>
        public Color LeftIconColor
        {
            set
            {
                if (this.lblLeftIconTap.TextColor == value)
                    return;
                this.lblLeftIconTap.TextColor = value;
            }
        }

        public string LeftIcon
        {
            set
            {
                if (this.lblLeftIconTap.Text == value)
                    return;
                this.lblLeftIconTap.Text = value;
            }
        }

        public string RightIcon
        {
            set
            {
                this.hedHeader.HeaderRightIcon = value;
            }
        }

        public string HeaderTitle
        {
            set
            {
                this.hedHeader.HeaderLabel = value;
            }
        }

        public string TrailingTitle
        {
            set
            {
                this.hedHeader.TrailingLabel = value;
            }
        }

        /// <summary>
        /// This toggles the brdrLeftIcon container that holds the icon, not the label itself.
        /// </summary>
        public bool HasLeftIcon
        {
            set
            {
                if (this.brdrLeftIcon.IsVisible == value)
                    return;
                this.brdrLeftIcon.IsVisible = value;
            }
        }

        public bool HasRightIcon
        {
            set
            {
                this.hedHeader.HasHeaderRightIcon = value;
            }
        }

        public bool IsRightIconEnabled
        {
            set
            {
                // This enables or disables the header's tap-gesture view, not btnRightIcon, so the
                // button's own state is left alone.
                this.hedHeader.HeaderViewForRightTapGesture.IsEnabled = value;
            }
        }

        public bool HasTitleLabel
        {
            set
            {
                if (this.lblTitleLabel.IsVisible == value)
                    return;
                this.lblTitleLabel.IsVisible = value;
            }
        }

        public int LeftIconTabIndex
        {
            set
            {
                if (this.lblLeftIconTap.TabIndex == value)
                    return;
                this.lblLeftIconTap.TabIndex = value;
            }
        }

        /// <summary>
        /// The right icon's tab index and margin go to btnRightIcon directly, while most other
        /// right icon settings go through hedHeader.
        /// </summary>
        public int RightIconTabIndex
        {
            set
            {
                if (this.btnRightIcon.TabIndex == value)
                    return;
                this.btnRightIcon.TabIndex = value;
            }
        }

        public Thickness RightIconMargin
        {
            set
            {
                this.btnRightIcon.Margin = value;
            }
        }

        public int TitleLabelTabIndex
        {
            set
            {
                if (this.lblTitleLabel.TabIndex == value)
                    return;
                this.lblTitleLabel.TabIndex = value;
            }
        }

        public string LeftIconAutomationId
        {
            set
            {
                if (this.lblLeftIconTap.AutomationId == value)
                    return;
                this.lblLeftIconTap.AutomationId = value;
            }
        }

        public string RightIconAutomationId
        {
            set
            {
                this.hedHeader.HeaderRightIconAutomationId = value;
            }
        }

        public string TitleLabelAutomationId
        {
            set
            {
                this.hedHeader.HeaderLabelAutomationId = value;
            }
        }

        public string LeftIconDescription
        {
            set
            {
                if (this.lblLeftIconTap.Description == value)
                    return;
                this.lblLeftIconTap.Description = value;
            }
        }

        public string RightIconDescription
        {
            set
            {
                this.hedHeader.HeaderRightIconDescription = value;
            }
        }

        public string TitleDescription
        {
            set
            {
                if (this.lblTitleLabel.Description == value)
                    return;
                this.lblTitleLabel.Description = value;
            }
        }

        /// <summary>
        /// This property and LeftBadgeColor both set fubrdrLeftBadge visibility, and whichever is
        /// set last wins. If Red is set and then HasLeftBadge is set to false, the badge is hidden.
        /// If false is set and then Red, the badge shows.
        /// </summary>
        public bool HasLeftBadge
        {
            set
            {
                this.fubrdrLeftBadge.IsVisible = value;
            }
        }

        public Color LeftBadgeColor
        {
            set
            {
                this.brdrLeftBadge.BackgroundColor = value;
                // Only a color equal to Color.Transparent hides the badge, and any other color
                // shows it, including one drawn with little or no alpha.
                if (value != Color.Transparent)
                    this.fubrdrLeftBadge.IsVisible = true;
                else
                    this.fubrdrLeftBadge.IsVisible = false;
            }
        }

        public bool HasRightBadge
        {
            set
            {
                this.fubrdrRightBadge.IsVisible = value;
            }
        }

        public Color RightBadgeColor
        {
            set
            {
                this.brdrRightBadge.BackgroundColor = value;
                // This follows the same rule as the left badge: Transparent hides fubrdrRightBadge
                // and any other color shows it, overriding an earlier HasRightBadge.
                if (value != Color.Transparent)
                    this.fubrdrRightBadge.IsVisible = true;
                else
                    this.fubrdrRightBadge.IsVisible = false;
            }
        }

        public Color RightFrameBackgroundColor
        {
            set
            {
                this.frmRightIconHolder.BackgroundColor = value;
            }
        }

        public Color RightFrameBorderColor
        {
            set
            {
                this.frmRightIconHolder.BorderColor = value;
            }
        }

        public CornerRadius RightFrameCornerRadius
        {
            set
            {
                this.frmRightIconHolder.CornerRadius = value;
            }
        }

        /// <summary>
        /// Despite the property name, this sets the right icon frame's HasShadow flag and skips the
        /// write when the value is unchanged.
        /// </summary>
        public bool IsRightIconCornerRadiusSameAllCorners
        {
            set
            {
                if (this.frmRightIconHolder.HasShadow == value)
                    return;
                this.frmRightIconHolder.HasShadow = value;
            }
        }

        public string LeftBadgeAutomationId
        {
            set
            {
                if (this.brdrLeftBadge.AutomationId == value)
                    return;
                this.brdrLeftBadge.AutomationId = value;
            }
        }

        public string RightBadgeAutomationId
        {
            set
            {
                if (this.brdrRightBadge.AutomationId == value)
                    return;
                this.brdrRightBadge.AutomationId = value;
            }
        }

        public string LeftBadgeDescription
        {
            set
            {
                if (this.brdrLeftBadge.Description == value)
                    return;
                this.brdrLeftBadge.Description = value;
            }
        }

        public string RightBadgeDescription
        {
            set
            {
                if (this.brdrRightBadge.Description == value)
                    return;
                this.brdrRightBadge.Description = value;
            }
        }

        /// <summary>
        /// Any positive value adds a border to the header frame. Zero, a negative value or NaN
        /// removes it, because NaN &gt; 0.0 is false. For example, 12.5 adds the border and 0
        /// removes it.
        /// </summary>
        public double ScrollStart
        {
            set
            {
                if (value > 0.0)
                    this.hedHeader.AddBorderToHeaderFrame();
                else
                    this.hedHeader.RemoveBorderFromHeaderFrame();
            }
        }

        /// <summary>
        /// These auto-properties have private getters, so outside code can set them but not read
        /// them back.
        /// </summary>
        public double ScrollEnd { set; private get; }

        public View ScrollViewReference { set; private get; }

        public bool AllowAndroidBackNavigation { set; private get; }

        public Color TitleColor
        {
            set
            {
                this.lblTitleLabel.TextColor = value;
            }
        }

        public bool HasNavigationBar
        {
            set
            {
                this.grdNavigationBar.IsVisible = value;
            }
        }

        /// <summary>
        /// A null value is ignored, so the brand bar keeps its current model.
        /// </summary>
        public RIABrandBarModel BrandBar
        {
            set
            {
                if (value == null)
                    return;
                this.BrandBarView.BrandBarModel = value;
            }
        }

        public bool IsBrandBarVisible
        {
            set
            {
                this.BrandBarView.IsVisible = value;
            }
        }

        /// <summary>
        /// Subclasses assign this value. OnDisappearing hides its loading indicator only when it is
        /// non-null.
        /// </summary>
        public JalvitorLazyView LazyView { get; protected set; }

        /// <summary>
        /// Only OnAppearing sets this flag, and it sets it to true, so it stays true after the page
        /// disappears.
        /// </summary>
        public bool HasAppeared { get; private set; }

        /// <summary>
        /// The default is Custom, and the callback passes each new value to the NavigationBarType
        /// setter. Because the callback runs only when the value changes, binding Custom while the
        /// default is still in place leaves the grids as the XAML defined them.
        /// </summary>
        public static readonly BindableProperty NavigationBarTypeProperty = BindableProperty.Create(nameof(NavigationBarType), typeof(NavigationBarType), typeof(BaseContentPage), defaultValue: NavigationBarType.Custom, propertyChanged: BaseContentPage.NavigationBarTypePropertyChanged);

        /// <summary>
        /// Assigning this CLR setter directly skips the bindable property, so
        /// GetValue(NavigationBarTypeProperty) does not reflect values set this way.
        /// </summary>
        public NavigationBarType NavigationBarType
        {
            set
            {
                // Exactly one of the custom, prospecting and simple grids is shown for any value,
                // and Native hides all three. The native bar is turned on only for Native; every
                // other case turns it off.
                switch (value)
                {
                    // In Prospecting mode only the prospecting grid is visible, and both
                    // grdNavigationBar and the native bar are hidden.
                    case NavigationBarType.Prospecting:
                        this.HasNavigationBar = false;
                        this.grdCustomNavigationBar.IsVisible = false;
                        this.grdCustomProspectingNavigationBar.IsVisible = true;
                        this.grdCustomSimpleNavigationBar.IsVisible = false;
                        NavigationPage.SetHasNavigationBar(this, false);
                        break;
                    case NavigationBarType.SimpleCustom:
                        this.HasNavigationBar = false;
                        this.grdCustomNavigationBar.IsVisible = false;
                        this.grdCustomProspectingNavigationBar.IsVisible = false;
                        this.grdCustomSimpleNavigationBar.IsVisible = true;
                        NavigationPage.SetHasNavigationBar(this, false);
                        break;
                    // The default branch handles Custom, Native and any other enum value. Every
                    // value except Native takes the custom-bar path.
                    default:
                        if (value != NavigationBarType.Native)
                        {
                            this.grdCustomNavigationBar.IsVisible = true;
                            this.grdCustomProspectingNavigationBar.IsVisible = false;
                            this.grdCustomSimpleNavigationBar.IsVisible = false;
                            NavigationPage.SetHasNavigationBar(this, false);
                            // grdNavigationBar is shown only once the page has appeared. For
                            // example, setting Custom in a subclass constructor leaves
                            // grdNavigationBar at its current visibility, while setting Custom
                            // after OnAppearing shows it.
                            if (this.HasAppeared)
                            {
                                this.HasNavigationBar = true;
                                break;
                            }
                            break;
                        }
                        // In Native mode all custom grids are hidden and the platform navigation
                        // bar is shown instead.
                        this.HasNavigationBar = false;
                        this.grdCustomNavigationBar.IsVisible = false;
                        this.grdCustomProspectingNavigationBar.IsVisible = false;
                        this.grdCustomSimpleNavigationBar.IsVisible = false;
                        NavigationPage.SetHasNavigationBar(this, true);
                        break;
                }
            }
        }

        public static readonly BindableProperty HasNavigationBarChangedProperty = BindableProperty.Create(nameof(HasNavigationBar), typeof(bool), typeof(BaseContentPage), false, propertyChanged: BaseContentPage.OnHasNavigationBarChanged);

        /// <summary>
        /// The supplied view replaces whatever the content host held before.
        /// </summary>
        public View Body
        {
            set
            {
                this.content.Content = value;
            }
        }

        /// <summary>
        /// This is the only property here with a getter, and it reads and writes
        /// navigationSwipe.IsEnabled.
        /// </summary>
        public bool HasEnableSwipeNavigation
        {
            get { return this.navigationSwipe.IsEnabled; }
            set { this.navigationSwipe.IsEnabled = value;
            }
        }
        public BaseContentPage()
        {
            // InitializeComponent has to run first, because every setter dereferences controls
            // that the XAML creates.
            this.InitializeComponent();
            this.SetSafeArea();
        }

        /// <summary>
        /// After this runs, setting NavigationBarType to Custom also makes grdNavigationBar
        /// visible.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            this.HasAppeared = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The null-conditional call lets pages without a lazy view disappear without error.
            this.LazyView?.HideLoadingIndicator();
        }

        private static void OnRightIconScrollingVisibilityPropertyChanged(
          BindableObject bindable,
          object oldValue,
          object newValue)
        {
            // Bindables that are not a BaseContentPage are ignored. The new value is unboxed to
            // bool before being passed to the header.
            if (!(bindable is BaseContentPage baseContentPage))
                return;
            bool newValue1 = (bool)newValue;
            baseContentPage.hedHeader.AddRightIconToHeader(newValue1);
        }

        private static void NavigationBarTypePropertyChanged(
          BindableObject bindable,
          object oldValue,
          object newValue)
        {
            if (!(bindable is BaseContentPage baseContentPage))
                return;
            // All of the work happens in the NavigationBarType setter; this callback only casts
            // and forwards the value.
            baseContentPage.NavigationBarType = (NavigationBarType)newValue;
        }

        private static void OnHasNavigationBarChanged(
          BindableObject bindable,
          object oldValue,
          object newValue)
        {
        }

        private void SetSafeArea()
        {
        }
    }
}
