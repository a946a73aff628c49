/*
 * Shows a bank account icon in one of several looks: a bank logo image, an uppercase acronym over
 * a tinted link icon, or an empty placeholder frame, plus a RIA knockout image. Each setter shows
 * its own container and hides the others, so BankAcronym and IconSource overwrite each other's
 * visibility, and the later one generally decides what is seen. Size rebuilds the grid
 * definitions, margins and container sizes. The static change callbacks repeat parts of the
 * setters' work for a BindableObject. LayoutChildren then sizes the visible image on each pass,
 * choosing its branch from the visibility flags and bindable values the other members left behind.
 */
using Jalvitor.Udb.Mobile.Core.Constants;
using Jalvitor.Udb.Mobile.Core.Extensions;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Jalvitor.Udb.Mobile.UIControls.Utilities;
using Lottie.Forms;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class AccountAggregationIcon : Grid
    {
        public AccountAggregationIcon()
        {
            // Every setter below reaches into the named children that this call creates, so it
            // must run before any property is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// Only false has an effect: it shows the no-image container. True never hides it, so
        /// hiding is left to the other setters.
        /// </summary>
        public bool HasIcon 
        {
            set
            {
                if (!value)
                {
                    NoImageIconContainer.IsVisible = !value;
                }
            }
        }

        public string BankAcronym
        {
            // A non-empty acronym switches to the acronym view and hides both the logo and the
            // empty placeholder. Null or empty clears the acronym and hides the no-image
            // container.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    // The no-image container is the backdrop for the acronym: the account link
                    // icon, tinted with the secondary color, sits behind the label.
                    NoImageIconContainer.IsVisible = true;
                    NoImageIcon.Source = ImageSource.FromFile(ApplicationConstants.IconAccountLink);
                    NoImageIcon.TintColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorSecondary);
                    EmptyImageIconContainer.IsVisible = false;
                    BankIconContainer.IsVisible = false;

                    // ToUpper uses the current culture, so "abc" shows as "ABC". A non-empty label
                    // text here is also what SetIconAutomationId later treats as "has acronym".
                    BankAcronymLabel.Text = value.ToUpper();
                    BankAcronymLabelContainer.IsVisible = true;
                    // The label is kept smaller than the no-image container by a quarter of its
                    // size plus 2. For a 32 request that is 32 - (8 + 2) = 22, and for 48 it is 48
                    // - (12 + 2) = 34. The value is read from whatever Size set last, and a later
                    // Size change does not resize the label.
                    BankAcronymLabelContainer.HeightRequest = NoImageIconContainer.HeightRequest - ((NoImageIconContainer.HeightRequest / 4) + 2);
                    BankAcronymLabelContainer.WidthRequest = NoImageIconContainer.WidthRequest - ((NoImageIconContainer.WidthRequest / 4) + 2);
                    BankAcronymLabelContainer.Padding = new Thickness(0, 4, 0, 0);
                    BankAcronymLabelContainer.HorizontalTextAlignment = TextAlignment.Center;
                    BankAcronymLabelContainer.VerticalTextAlignment = TextAlignment.Start;
                    BankAcronymLabelContainer.FontSize = 14;
                    BankAcronymLabelContainer.FontAttributes = FontAttributes.Bold;
                    BankAcronymLabelContainer.TextColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ColorPrimary);
                }
                else
                {
                    // Clearing the label text matters beyond looks: SetIconAutomationId reads it
                    // to pick between the bank-name id and the default-image id.
                    this.BankAcronymLabelContainer.IsVisible = false;
                    this.NoImageIconContainer.IsVisible = false;
                    this.NoImageIcon.Source = null;
                    this.BankAcronymLabel.Text = "";
                }
            }
        }

        public ImageSource IconSource
        {
            // A non-null source shows the logo and hides the acronym and empty views. Null hides
            // only the logo container.
            set
            {
                // The logo path hides both other views before it shows the bank icon container.
                // This is how a logo set after an acronym replaces it.
                if (value != null)
                {
                    NoImageIconContainer.IsVisible = false;
                    EmptyImageIconContainer.IsVisible = false;
                    BankIconContainer.IsVisible = true;

                    //Reset the object in case we have cached information when use the control inside a ListView
                    BankIcon.Source = null;
                    TintBankIcon.TintColor = Color.Transparent;
                    BankIconInformationContainer.IsVisible = false;

                    // The source is assigned only after the reset above, so the image control sees
                    // a change from null to the new value even when the same source is reused.
                    BankIcon.Source = value;
                    // The two default bank images are matched by file name and tinted with the
                    // primary or secondary account color. Any other file image gets a transparent
                    // tint, so it shows in its own colors.
                    if (BankIcon.Source is FileImageSource icon)
                    {
                        // Contains matches a substring of the file path, so any path that includes
                        // one of these names, with or without a folder prefix, takes the
                        // default-bank branches.
                        if (!icon.File.Contains("ic_default_bank_active.svg")
                           && !icon.File.Contains("ic_default_bank_inactive.svg"))
                        {
                            this.EmptyImageIconContainer.IsVisible = false;
                            TintBankIcon.TintColor = Color.Transparent;
                        }
                        else if (icon.File.Contains("ic_default_bank_active.svg"))
                        {
                            TintBankIcon.TintColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ResourceAccountIconColorPrimary);
                        }
                        else
                        {
                            TintBankIcon.TintColor = UIResources.Instance.GetColorByResource(ApplicationStyles.ResourceAccountIconColorSecondary);
                        }
                    }
                    else if (BankIcon.Source is UriImageSource badge)
                    {
                        // Only remote images get an automation id from SetIconAutomationId. File
                        // images keep whatever AutomationId BankIcon already had.
                        SetIconAutomationId();
                    }
                }
                else
                {
                    // The acronym and empty views are not shown again here, so a null source after
                    // a logo can leave nothing visible until another setter runs.
                    BankIconContainer.IsVisible = false;
                }
            }
        }

        public IconSize Size
        {
            // All grid definitions and children are cleared before the chosen size is applied. A
            // value outside the three cases leaves the control empty.
            set
            {
                // Everything that an earlier Size put in place is removed first, so switching from
                // 48 to 24 leaves no 48 definitions or children behind.
                LayoutDefinitionContainer.ColumnDefinitions.Clear();
                LayoutDefinitionContainer.RowDefinitions.Clear();
                NoImageIconContainer.Children.Clear();
                NoImageIconContainer.ColumnDefinitions.Clear();
                NoImageIconContainer.RowDefinitions.Clear();
                EmptyImageIconContainer.Children.Clear();

                switch (value)
                {
                    case IconSize.Size24:
                        LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon24ColumnDefinitions;
                        LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon24RowDefinitions;
                        NoImageIconContainer.ColumnDefinitions = IconStyles.Icon24ImageColumnDefinitions;
                        NoImageIconContainer.RowDefinitions = IconStyles.Icon24ImageRowDefinitions;
                        // The image margins step with the size: none at 24, 2 on every side at 32,
                        // and 13, 9, 12, 9 at 48.
                        EmptyImageIcon.Margin = new Thickness(0, 0, 0, 0);
                        BankIcon.Margin = new Thickness(0, 0, 0, 0);
                        TintBankIcon.Margin = new Thickness(0, 0, 0, 0);
                        // The empty placeholder frame is added back under EmptyImageIcon after the
                        // clears above.
                        EmptyImageIcon.Children.Add(EmptyIconImageFrame);

                        // The information container's corner radius and negative left margin grow
                        // with the icon size: 10 and -4 at 24, 14 and -8 at 32, 22 and -14 at 48.
                        BankIconInformationContainer.CornerRadius = 10;
                        BankIconInformationContainer.Margin = new Thickness(-4, 0, 0, 0);
                        // The no-image and empty containers get the same square request from
                        // SharedConstants. The acronym label's size is later derived from this
                        // request.
                        NoImageIconContainer.HeightRequest = SharedConstants.Icon24Size;
                        NoImageIconContainer.WidthRequest = SharedConstants.Icon24Size;
                        EmptyImageIconContainer.HeightRequest = SharedConstants.Icon24Size;
                        EmptyImageIconContainer.WidthRequest = SharedConstants.Icon24Size;
                        break;
                    case IconSize.Size32:
                        LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon32ColumnDefinitions;
                        LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon32RowDefinitions;
                        NoImageIconContainer.ColumnDefinitions = IconStyles.Icon32ImageColumnDefinitions;
                        NoImageIconContainer.RowDefinitions = IconStyles.Icon32ImageRowDefinitions;
                        EmptyImageIcon.Margin = new Thickness(2);
                        BankIcon.Margin = new Thickness(2);
                        TintBankIcon.Margin = new Thickness(2);          
                        EmptyImageIcon.Children.Add(EmptyIconImageFrame);

                        BankIconInformationContainer.CornerRadius = 14;
                        BankIconInformationContainer.Margin = new Thickness(-8, 0, 0, 0);
                        NoImageIconContainer.HeightRequest = SharedConstants.Icon32Size;
                        NoImageIconContainer.WidthRequest = SharedConstants.Icon32Size;
                        EmptyImageIconContainer.HeightRequest = SharedConstants.Icon32Size;
                        EmptyImageIconContainer.WidthRequest = SharedConstants.Icon32Size;
                        break;
                    case IconSize.Size48:
                        LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon48ColumnDefinitions;
                        LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon48RowDefinitions;
                        NoImageIconContainer.ColumnDefinitions = IconStyles.Icon48ImageColumnDefinitions;
                        NoImageIconContainer.RowDefinitions = IconStyles.Icon48ImageRowDefinitions;
                        EmptyImageIcon.Margin = new Thickness(13, 9, 12, 9);
                        BankIcon.Margin = new Thickness(13, 9, 12, 9);
                        TintBankIcon.Margin = new Thickness(13, 9, 12, 9);
                        EmptyImageIcon.Children.Add(EmptyIconImageFrame);

                        BankIconInformationContainer.CornerRadius = 22;
                        BankIconInformationContainer.Margin = new Thickness(-14, 0, 0, 0);
                        NoImageIconContainer.HeightRequest = SharedConstants.Icon48Size;
                        NoImageIconContainer.WidthRequest = SharedConstants.Icon48Size;
                        EmptyImageIconContainer.HeightRequest = SharedConstants.Icon48Size;
                        EmptyImageIconContainer.WidthRequest = SharedConstants.Icon48Size;
                        break;
                }
            }
        }

        /// <summary>
        /// This setter writes only the accessibility name. SetIconAutomationId reads its name from
        /// BankIconAutomationIdProperty instead, so a value given here reaches the AutomationId
        /// only if that bindable property holds it too.
        /// </summary>
        public string BankIconAutomationId
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    this.SetValue(AutomationProperties.NameProperty, value);
                }
            }
        }

        public bool IsRiaAccount
        {
            // Only true has an effect. Setting it back to false keeps the previous image.
            set
            {
                if (value)
                {
                    // The knockout image is always drawn at the 48 size, whatever Size the control
                    // has.
                    KnockOutOutContainer.Source = UIResources.Instance.GetDrawableImageSource(ApplicationStyles.ResourceVeritecIconCirclePrimary, SharedConstants.Icon48Size, SharedConstants.Icon48Size);
                }
            }
        }

        /// <summary>
        /// This property-change callback does the same work as the IsRiaAccount setter, so the two
        /// must be kept in step.
        /// </summary>
        private static void OnIsRiaAccountChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Convert.ToBoolean turns a null newValue into false, so a null binding value does
            // nothing.
            var value = Convert.ToBoolean(newValue);
            if (value)
            {
                (bindable as AccountAggregationIcon).KnockOutOutContainer.Source = UIResources.Instance.GetDrawableImageSource(ApplicationStyles.ResourceVeritecIconCirclePrimary, SharedConstants.Icon48Size, SharedConstants.Icon48Size);
            }
        }

        private static void OnHasIconChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Like the HasIcon setter, only false has an effect and shows the no-image container.
            // True leaves the visibility as it is.
            var value = Convert.ToBoolean(newValue);
            if (!value)
            {
                (bindable as AccountAggregationIcon).NoImageIconContainer.IsVisible = !value;
            }
        }

        /// <summary>
        /// This property-change callback repeats the Size setter step for step. A change to one
        /// must be copied into the other.
        /// </summary>
        private static void OnSizeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // newValue must be a boxed IconSize, because the direct cast unboxes it.
            var value = (IconSize)newValue;
            (bindable as AccountAggregationIcon).LayoutDefinitionContainer.ColumnDefinitions.Clear();
            (bindable as AccountAggregationIcon).LayoutDefinitionContainer.RowDefinitions.Clear();
            (bindable as AccountAggregationIcon).NoImageIconContainer.Children.Clear();
            (bindable as AccountAggregationIcon).NoImageIconContainer.ColumnDefinitions.Clear();
            (bindable as AccountAggregationIcon).NoImageIconContainer.RowDefinitions.Clear();
            (bindable as AccountAggregationIcon).EmptyImageIconContainer.Children.Clear();

            switch (value)
            {
                case IconSize.Size24:
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon24ColumnDefinitions;
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon24RowDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.ColumnDefinitions = IconStyles.Icon24ImageColumnDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.RowDefinitions = IconStyles.Icon24ImageRowDefinitions;
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Margin = new Thickness(0, 0, 0, 0);
                    (bindable as AccountAggregationIcon).BankIcon.Margin = new Thickness(0, 0, 0, 0);
                    (bindable as AccountAggregationIcon).TintBankIcon.Margin = new Thickness(0, 0, 0, 0);
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Children.Add((bindable as AccountAggregationIcon).EmptyIconImageFrame);

                    (bindable as AccountAggregationIcon).BankIconInformationContainer.CornerRadius = 10;
                    (bindable as AccountAggregationIcon).BankIconInformationContainer.Margin = new Thickness(-4, 0, 0, 0);
                    (bindable as AccountAggregationIcon).NoImageIconContainer.HeightRequest = SharedConstants.Icon24Size;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.WidthRequest = SharedConstants.Icon24Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.HeightRequest = SharedConstants.Icon24Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.WidthRequest = SharedConstants.Icon24Size;
                    break;
                case IconSize.Size32:
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon32ColumnDefinitions;
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon32RowDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.ColumnDefinitions = IconStyles.Icon32ImageColumnDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.RowDefinitions = IconStyles.Icon32ImageRowDefinitions;
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Margin = new Thickness(2);                   
                    (bindable as AccountAggregationIcon).BankIcon.Margin = new Thickness(2);
                    (bindable as AccountAggregationIcon).TintBankIcon.Margin = new Thickness(2);
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Children.Add((bindable as AccountAggregationIcon).EmptyIconImageFrame);

                    (bindable as AccountAggregationIcon).BankIconInformationContainer.CornerRadius = 14;
                    (bindable as AccountAggregationIcon).BankIconInformationContainer.Margin = new Thickness(-8, 0, 0, 0);
                    (bindable as AccountAggregationIcon).NoImageIconContainer.HeightRequest = SharedConstants.Icon32Size;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.WidthRequest = SharedConstants.Icon32Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.HeightRequest = SharedConstants.Icon32Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.WidthRequest = SharedConstants.Icon32Size;
                    break;
                case IconSize.Size48:
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.ColumnDefinitions = IconStyles.Icon48ColumnDefinitions;
                    (bindable as AccountAggregationIcon).LayoutDefinitionContainer.RowDefinitions = IconStyles.Icon48RowDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.ColumnDefinitions = IconStyles.Icon48ImageColumnDefinitions;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.RowDefinitions = IconStyles.Icon48ImageRowDefinitions;
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Margin = new Thickness(13, 9, 12, 9);
                    (bindable as AccountAggregationIcon).BankIcon.Margin = new Thickness(13, 9, 12, 9);
                    (bindable as AccountAggregationIcon).TintBankIcon.Margin = new Thickness(13, 9, 12, 9);
                    (bindable as AccountAggregationIcon).EmptyImageIcon.Children.Add((bindable as AccountAggregationIcon).EmptyIconImageFrame);

                    (bindable as AccountAggregationIcon).BankIconInformationContainer.CornerRadius = 22;
                    (bindable as AccountAggregationIcon).BankIconInformationContainer.Margin = new Thickness(-14, 0, 0, 0);
                    (bindable as AccountAggregationIcon).NoImageIconContainer.HeightRequest = SharedConstants.Icon48Size;
                    (bindable as AccountAggregationIcon).NoImageIconContainer.WidthRequest = SharedConstants.Icon48Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.HeightRequest = SharedConstants.Icon48Size;
                    (bindable as AccountAggregationIcon).EmptyImageIconContainer.WidthRequest = SharedConstants.Icon48Size;
                    break;
            }
        }

        /// <summary>
        /// Null and empty ids are ignored, so an earlier accessibility name stays in place.
        /// </summary>
        private static void OnBankIconAutomationIdChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Non-string values are turned into text with ToString before the empty check.
            var value = newValue?.ToString();
            if (!string.IsNullOrEmpty(value))
            {
                (bindable as AccountAggregationIcon).SetValue(AutomationProperties.NameProperty, value);
            }
        }

        /// <summary>
        /// Runs on every layout pass, after the setters have picked the visible view, and sizes
        /// that view's image to the space the base layout gave it. The RIA and size checks read
        /// IsRiaAccountProperty and SizeProperty, which the plain IsRiaAccount and Size setters
        /// above do not write.
        /// </summary>
        [SuppressMessage("Design", "CA1062:Validate arguments of public methods", Justification = "<Pending>")]
        protected override sealed void LayoutChildren(double x, double y, double width, double height)
        {
            // Child sizes are read only after the base layout has run, so they hold this pass's
            // measured values.
            base.LayoutChildren(x, y, width, height);

            // These branches are checked in order: the no-image view first, then the RIA account,
            // then the empty placeholder.
            if (NoImageIconContainer.IsVisible)
            {
                // The icon request follows the container's measured Height and Width, not its
                // request, so it fills whatever space the grid actually gave it.
                NoImageIcon.HeightRequest = NoImageIconContainer.Height;
                NoImageIcon.WidthRequest = NoImageIconContainer.Width;
            }
            else if ((bool)GetValue(IsRiaAccountProperty))
            {
                // For example, Size48 gives the frame Icon48Size for both width and height, and
                // Size32 gives Icon32Size.
                var size = (IconSize)GetValue(SizeProperty);
                // The empty container's margin is reset to zero in RIA mode, so the frame sits
                // flush at its full size.
                EmptyImageIconContainer.Margin = new Thickness(0);
                // Any size other than 48 or 32 falls back to the 24 size.
                IconImageFrame.WidthRequest = (size == IconSize.Size48) ? SharedConstants.Icon48Size : (size == IconSize.Size32) ? SharedConstants.Icon32Size : SharedConstants.Icon24Size;
                IconImageFrame.HeightRequest = (size == IconSize.Size48) ? SharedConstants.Icon48Size : (size == IconSize.Size32) ? SharedConstants.Icon32Size : SharedConstants.Icon24Size;
            }
            else
            {
                // The placeholder frame takes the measured size of EmptyImageIcon from this pass.
                EmptyIconImageFrame.HeightRequest = EmptyImageIcon.Height;
                EmptyIconImageFrame.WidthRequest = EmptyImageIcon.Width; ;

                // The placeholder frame is added again only when it has no parent. That keeps it
                // from being added twice after a Size change has already added it.
                if (EmptyIconImageFrame.Parent == null)
                {
                    EmptyImageIcon.Children.Add(EmptyIconImageFrame);
                }
            }
        }

        private void AddEffects()
        {
            // Recolors the knockout image with the primary color through the ChangeColor
            // extension.
            KnockOutOutContainer.ChangeColor(UIResources.Instance.GetColorByResource(ApplicationStyles.ColorPrimary));
        }

        /// <summary>
        /// The id suffix is the bank name when an acronym is showing, and "DefaultImage" otherwise.
        /// The name falls back to "no value" when none is set.
        /// </summary>
        private void SetIconAutomationId()
        {
            // Source is null when BankIcon holds a non-remote image, because the as cast fails.
            // The acronym check depends on BankAcronym having been set before IconSource, because
            // setting the acronym later does not run this method again.
            var bank = (Source: BankIcon.Source as UriImageSource,
                        HasAcronym: !string.IsNullOrEmpty(BankAcronymLabel.Text),
                        Name: GetValue(BankIconAutomationIdProperty) as string ?? "no value");

            // Reached only from the UriImageSource branch of IconSource, so the cast above
            // succeeds there and the same remote source is put back.
            BankIcon.Source = bank.Source;
            
            if (bank.HasAcronym)
            {
                // With a bound name of "XYZ", the id becomes the AccountIconIcon constant followed
                // by "-D-XYZ". With no name set, it ends in "-D-no value".
                BankIcon.AutomationId = $"{AccountIconAutomationIds.AccountIconIcon}-D-{bank.Name}";
            }
            else
            {
                BankIcon.AutomationId = $"{AccountIconAutomationIds.AccountIconIcon}-D-DefaultImage";
            }
        }
    }
}
