/*
 * A grid-based banner card whose look is set by write-only properties and by static bindable
 * callbacks that forward non-null values to them. SetTheme is the central step: for each
 * MessagingCardType it picks resource colors and an icon file name, applies them to the main grid,
 * labels and status container, clears the help text and content padding, and then rebuilds the
 * accessible name and automation ids in UpdateADADescription. IsStatusCard switches between a
 * status layout with white styles and a plain layout with dark styles. The fields _contentText,
 * _iconSource and _titleText feed the accessible text and the ids, so their values at the moment
 * SetTheme runs decide what is announced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Jalvitor.Udb.Mobile.UIControls.Controls
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Configured to not flag during build", "xUnit1013:Public method should be marked as test", 
        Justification = "We don't care about unit testing user controls")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public sealed partial class JalvitorMessagingCard : Grid
    {
        /// <summary>
        /// Written only by the _isExpandedAux setter.
        /// </summary>
        bool _isExpanded;
        /// <summary>
        /// True gives the header border and background the "BannerDetailsHeaderColor" resource and
        /// tints the arrow white. False gives the border "BannerHeaderColor", makes the background
        /// white and tints the arrow BannerHeaderColor.
        /// </summary>
        private bool _isExpandedAux
        {
            set
            {
                _headerFrame.BorderColor = value ? (Color)Application.Current.Resources["BannerDetailsHeaderColor"] : (Color) Application.Current.Resources["BannerHeaderColor"];
                _headerGrid.BackgroundColor = value ? (Color)Application.Current.Resources["BannerDetailsHeaderColor"] : Color.White;
                Color color = (Color)Application.Current.Resources["BannerHeaderColor"];
                _arrowIcon.IconTintColor = value ? Color.White : color;
                _isExpanded = value;
            }
        }

        /// <summary>
        /// Keeps the text in _titleText as well, because UpdateADADescription builds several
        /// automation ids from that field.
        /// </summary>
        public string TitleText
        {
            set
            {
                _titleText = value;
                _titleLabel.Text = value;
            }
        }
        /// <summary>
        /// The help grid is shown only for non-empty text. SetTheme assigns "" here, which hides
        /// the grid, and then sets its final visibility from the theme's icon.
        /// </summary>
        public string HelpText
        {
            set
            {
                _headerInformationGrid.IsVisible = !string.IsNullOrEmpty(value);
                _helpTextLabel.Text = value;
            }
        }

        /// <summary>
        /// Shows the image and records the name in _iconSource. A later SetTheme replaces
        /// _iconSource with the theme's icon name but leaves _iconImage.Source as set here.
        /// </summary>
        public string IconSource
        {
            set
            {
                _iconSource = value;

                _iconImage.Source = value;
            }
        }

        /// <summary>
        /// Applies the whole theme through SetTheme on every assignment.
        /// </summary>
        public MessagingCardType CardType
        {
            set
            {
                SetTheme(this, value);
            }
        }
        
        public Color IconTintColor
        {
            set
            {
                _iconImage.TintColor = value;
            }
        }
        
        
        /// <summary>
        /// Records the text for the accessible name, gives the content 15 units of vertical
        /// padding, and shows the label only for non-empty text.
        /// </summary>
        public string ContentText
        {
            set
            {
                _contentText = value;

                _contentContainer.Padding = new Thickness(0, 15);

                _contentLabel.IsVisible = !string.IsNullOrEmpty(value);
                _contentLabel.Text = value;
            }
        }

        /// <summary>
        /// Writes the same content label as ContentText. The value is also kept in FormattedText,
        /// which UpdateADADescription appends to the accessible name, and the label is shown for
        /// any non-null value.
        /// </summary>
        public FormattedString ContentFormattedText
        {
            set
            {
                _contentContainer.Padding = new Thickness(0, 15);
                _contentLabel.IsVisible = (value != null);
                FormattedText = value;
                _contentLabel.FormattedText = value;
            }
        }

        public string StatusCardText
        {
            set
            {
                _statusLabel.Text = value;
                // Every status text or image update applies the expanded look.
                _isExpandedAux = true;
            }
        }

        public string StatusCardImage
        {
            set
            {
                _statusIcon.Source = value;
                _isExpandedAux = true;
            }
        }

        /// <summary>
        /// Status container and header frame visibility both follow the value. True inserts an Auto
        /// row at index 2 of this card's own grid, drops column spacing and switches to the white
        /// label and icon styles; false sets a minimum height of 66 and uses the black and
        /// dark-grey styles.
        /// </summary>
        public bool IsStatusCard
        {
            set
            {
                _statusContainer.IsVisible = value;

                _headerFrame.IsVisible = value;
                Style headerLabelStyle = null;
                Style headerIconStyle = null;

                if (value)
                {
                    // If _headerInformationGrid is not visible, then we don't have left icon or text
                    if (!_headerInformationGrid.IsVisible)
                    {
                        _mainGrid.MinimumHeightRequest = 50;
                    }

                    // Each true assignment inserts another row, so repeated true values add one
                    // row per call.
                    RowDefinitions.Insert(2, new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                    _mainGrid.ColumnSpacing = 0;
                    if (_iconNormalSize != null)
                    {
                        // The left icon shrinks to 16 by 16 and is made visible only when
                        // _iconImage already has a source.
                        _iconNormalSize.WidthRequest = 16;
                        _iconNormalSize.HeightRequest = 16;

                        if (_iconImage.Source != null) _iconNormalSize.IsVisible = true;
                    }


                    headerIconStyle = (Style)Application.Current.Resources["WhiteIconStyle"];
                    headerLabelStyle = (Style)Application.Current.Resources["WhiteMButtonTextStyle"];
                }
                else
                {
                    _mainGrid.MinimumHeightRequest = 66;

                    // The DarkGreyHeadline3TextStyle set here is replaced a few lines below by
                    // headerLabelStyle, which in this branch is BlackTextStyle.
                    _titleLabel.Style = (Style)Application.Current.Resources["DarkGreyHeadline3TextStyle"];
                    _mainGrid.RowSpacing = 10;
                    _mainGrid.ColumnSpacing = 20;

                    headerLabelStyle = (Style)Application.Current.Resources["BlackTextStyle"];
                    headerIconStyle = (Style)Application.Current.Resources["DarkGreyIconStyle"];
                }

                _titleLabel.Style = headerLabelStyle;
                _helpTextLabel.Style = headerLabelStyle;
                _arrowIcon.Style = headerIconStyle;
                _iconImage.Style = headerIconStyle;
                // The status container's visibility was just set to the value, so this runs
                // exactly when the value is false: the 10 set in the false branch is then replaced
                // by the "BannerMainGridRowSpacingDefault" resource.
                if (!_statusContainer.IsVisible)
                {
                    _mainGrid.RowSpacing = (double)Application.Current.Resources["BannerMainGridRowSpacingDefault"];
                }

            }
        }

        public bool IsLoading
        {
            // One chained assignment gives the same value to the loading icon's IsLoading and to
            // the container's visibility.
            set => _loadingContainer.IsVisible = _loadingIcon.IsLoading = value;
        }
        
        public string LeftStatusIconAutomationId
        {
            set => _statusIcon.AutomationId = value;
        }

        public string LabelContainerStatusAutomationId
        {
            set => _statusLabelContainer.AutomationId = value;
        }

        public JalvitorMessagingCard()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every property change. While _contentText is null it resets the content padding
        /// to zero, so the 15-unit padding from ContentFormattedText holds only until the next
        /// property change if no plain content text was ever recorded.
        /// </summary>
        protected sealed override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (_contentText == null)
            {
                _contentContainer.Padding = new Thickness(0);
            }
        }

        /// <summary>
        /// Sets IsStatusCard from the bool new value; a null value is skipped.
        /// </summary>
        static void StatusCardLabelPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.IsStatusCard = (bool)newValue;
            }
        }

        static void IsLoadingChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.IsLoading = (bool)newValue;
            }
        }

        static void TitleChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.TitleText = (string)newValue;
            }
        }

        static void IconSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.IconSource = (string)newValue;
            }
        }
        static void ThemeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.CardType = (MessagingCardType)newValue;
            }
        }
        static void TextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.ContentText = (string)newValue;
            }
        }

        static void FormattedTextChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var viewCell = bindable as JalvitorMessagingCard;
            if (newValue != null && viewCell != null)
            {
                viewCell.ContentFormattedText = (FormattedString)newValue;
            }
        }

        /// <summary>
        /// Every theme first resets row spacing to 0 and clears the help text. The switch then
        /// picks the colors and icon name, and the common block applies them, syncs _contentText
        /// from the label and finishes with UpdateADADescription.
        /// </summary>
        static void SetTheme(JalvitorMessagingCard alertBanner, MessagingCardType newType)
        {
            alertBanner.RowSpacing = 0;

            // Hides the help grid through the HelpText setter; the final visibility of that grid
            // is set near the end of this method.
            alertBanner.HelpText = "";

            Color mainGridBackgroundColor;
            Color mainGridBorderColor;
            Color headerLabelColor;
            // Stays empty for Success and Neutral, which leaves the header icon hidden for those
            // types.
            string iconImage = "";
            Color statusLabelColor;
            Color statusContainerColor;
            Color statusContainerBorderColor;

            switch (newType)
            {
                case MessagingCardType.Success:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["SuccessContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["SuccessBorderColor"];
                    
                    headerLabelColor = (Color)Application.Current.Resources["SuccessContentTextColor"];
                    statusLabelColor = (Color)Application.Current.Resources["SuccessContentTextColor"];
                    
                    iconImage = "";
                    statusContainerColor = (Color)Application.Current.Resources["SuccessContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["SuccessBorderColor"];
                    break;

                case MessagingCardType.Warning:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["WarningContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["WarningBorderColor"];
                    
                    headerLabelColor = (Color)Application.Current.Resources["WarningContentTextColor"];
                    statusLabelColor = (Color)Application.Current.Resources["WarningContentTextColor"];
                    
                    iconImage = "alert_icon.svg";
                    statusContainerColor = (Color)Application.Current.Resources["WarningContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["WarningBorderColor"];
                    break;

                case MessagingCardType.Error:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["ErrorContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["ErrorBorderColor"];
                    statusLabelColor = (Color)Application.Current.Resources["ErrorContentTextColor"];
                    headerLabelColor = (Color)Application.Current.Resources["ErrorContentTextColor"];

                    iconImage = "error_icon.svg";
                    statusContainerColor = (Color)Application.Current.Resources["ErrorContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["ErrorBorderColor"];
                    break;

                case MessagingCardType.Information:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["InformationContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["InformationBorderColor"];

                    // Information is the only type whose header and content text use the
                    // "WhiteColor" resource instead of its own content text color.
                    headerLabelColor = (Color)Application.Current.Resources["WhiteColor"];
                    statusLabelColor = (Color)Application.Current.Resources["InformationContentTextColor"];

                    iconImage = "conditional_display_icon.svg";
                    statusContainerColor = (Color)Application.Current.Resources["InformationContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["InformationBorderColor"];
                    break;

                case MessagingCardType.Conditional:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["ConditionalContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["ConditionalBorderColor"];

                    headerLabelColor = (Color)Application.Current.Resources["ConditionalContentTextColor"];
                    statusLabelColor = (Color)Application.Current.Resources["ConditionalContentTextColor"];
                    

                    iconImage = "conditional_display_icon.svg";
                    statusContainerColor = (Color)Application.Current.Resources["ConditionalContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["ConditionalBorderColor"];
                    break;

                case MessagingCardType.Neutral:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["NeutralContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["NeutralBorderColor"];

                    headerLabelColor = (Color)Application.Current.Resources["NeutralContentTextColor"];
                    statusLabelColor = (Color)Application.Current.Resources["NeutralContentTextColor"];

                    iconImage = "";
                    statusContainerColor = (Color)Application.Current.Resources["NeutralContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["NeutralBorderColor"];
                    break;

                case MessagingCardType.Loading:

                    mainGridBackgroundColor = (Color)Application.Current.Resources["LoadingContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["LoadingBorderColor"];
                    statusLabelColor = (Color)Application.Current.Resources["LoadingContentTextColor"];
                    headerLabelColor = (Color)Application.Current.Resources["LoadingContentTextColor"];

                    iconImage = "conditional_display_icon.svg";
                    // Only Loading sets row and column spacing to 10. Row spacing is reset to 0 at
                    // the start of every theme, but column spacing is not, so it keeps the last
                    // value it was given.
                    alertBanner.RowSpacing = 10;
                    statusContainerColor = (Color)Application.Current.Resources["LoadingContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["LoadingBorderColor"];
                    alertBanner.ColumnSpacing = 10;

                    break;

                default:
                    // The default case uses the same resources and icon as Warning, so an unlisted
                    // type looks like a warning.
                    mainGridBackgroundColor = (Color)Application.Current.Resources["WarningContainerBackgroundColor"];
                    mainGridBorderColor = (Color)Application.Current.Resources["WarningBorderColor"];
                    headerLabelColor = (Color)Application.Current.Resources["WarningContentTextColor"];

                    iconImage = "alert_icon.svg";
                    statusLabelColor = (Color)Application.Current.Resources["WarningContentTextColor"];
                    statusContainerColor = (Color)Application.Current.Resources["WarningContentTextColor"];
                    statusContainerBorderColor = (Color)Application.Current.Resources["WarningBorderColor"];
                    break;
            }

            alertBanner._mainGrid.BackgroundColor = mainGridBackgroundColor;
            alertBanner._mainGrid.BorderColor = mainGridBorderColor;
            
            alertBanner._titleLabel.TextColor = headerLabelColor;
            alertBanner._statusLabel.TextColor = statusLabelColor;
            alertBanner._contentLabel.TextColor = headerLabelColor;

            alertBanner._statusLabelContainer.BackgroundColor = statusContainerColor;
            alertBanner._statusLabelContainer.BorderColor = statusContainerBorderColor;

            // Takes the label's current text into _contentText so that the accessible name matches
            // what the label shows.
            alertBanner._contentText = alertBanner._contentLabel.Text;

            // The status icon is visible only for Loading.
            alertBanner._statusIcon.IsVisible = newType == MessagingCardType.Loading;

            alertBanner._contentContainer.Padding = new Thickness(0);
            alertBanner._helpTextLabel.Text = "";
            alertBanner._helpTextLabel.IsVisible = false;

            // The icon file name becomes the first part of the accessible name. For example, Error
            // with title "Payment" and content "Failed" gives "error_icon.svg Payment Failed".
            alertBanner._iconSource = iconImage;
            alertBanner._headerIcon.IsVisible = !string.IsNullOrEmpty(iconImage);
            // Loading has an icon name but still keeps the header information grid hidden; the
            // other types with an icon show it.
            alertBanner._headerInformationGrid.IsVisible = (!string.IsNullOrEmpty(iconImage) 
                && newType != MessagingCardType.Loading);

            alertBanner.UpdateADADescription();
        }

        /// <summary>
        /// Builds the name piece by piece from the icon source, title, content text, formatted text
        /// and status text, adding each with a leading space and only when it is non-empty.
        /// Placeholder keys found in the content label are then replaced by alt text, and the
        /// automation ids are set.
        /// </summary>
        private void UpdateADADescription()
        {
            _adaLabel.Text = "";
            if (_iconSource != null)
            {
                _adaLabel.Text += _iconSource;
            }

            if (_titleLabel.Text != null && _titleLabel.Text != "")
            {
                _adaLabel.Text += " " + _titleLabel.Text;
            }

            if (_contentText != null && _contentText != "")
            {
                _adaLabel.Text += " " + _contentText;
            }

            if (FormattedText != null)
            {
                _adaLabel.Text += " " + FormattedText;
            }

            if (_statusLabel.Text != null && _statusLabel.Text != "")
            {
                _adaLabel.Text += " " + _statusLabel.Text;
            }

            /*
                Get alt text for RadioButtons inside Formatted Text Label
            */
            var contentLabelText = ((Label)_contentContainer.Children[1]).Text != null && ((Label)_contentContainer.Children[1]).Text != ""
                    ? ((Label)_contentContainer.Children[1]).Text
                    : ((Label)_contentContainer.Children[1]).FormattedText != null
                        ? ((Label)_contentContainer.Children[1]).FormattedText.ToString()
                        : "";

            // Takes the second child of the content container and reads IndicesInfo from its first
            // effect. Each entry supplies a key in Item2 and a Start and End range in Item3 within
            // the label text. Fewer than two children or a child with no effects makes this throw.
            var indices = _contentContainer.Children[1].Effects[0].IndicesInfo;
            var rdbAltTextDictionary = new Dictionary<string, string>();

            for (int i = 0; i < indices.Count; i++)
            {
                // Cuts out End minus Start characters from Start, splits on ": " and keeps the
                // last piece. For example "Option: Call_Me" gives "Call_Me", which the next step
                // turns into "CallMe" by dropping the underscores; "None of these" is kept exactly
                // as it is.
                var textArray = contentLabelText.Substring((int)indices[i].Item3.Start, (int)indices[i].Item3.End - (int)indices[i].Item3.Start).Split(": ");

                var text = textArray[textArray.Length - 1] == "None of these"
                                ? textArray[textArray.Length - 1]
                                : string.Concat(textArray[textArray.Length - 1].Split('_'));


                // Add throws on a duplicate key, so every entry's Item2 has to be unique.
                rdbAltTextDictionary.Add(indices[i].Item2, text);
            }

            if (rdbAltTextDictionary.Count > 0)
            {
                for (int i = 0; i < rdbAltTextDictionary.Count; i++)
                {
                    // Each key found in the accessible text is replaced by its alt text, following
                    // the dictionary's enumeration order.
                    _adaLabel.Text = _adaLabel.Text.Replace(rdbAltTextDictionary.ElementAt(i).Key, rdbAltTextDictionary.ElementAt(i).Value);
                }

            }


            // string.Concat treats a null field as empty, so a card with no title still gets ids
            // such as "AL_TitleLabel".
            _headerStackLayout.AutomationId = string.Concat(_iconSource, "AL_StackLayout");
            _headerLeftStackLayout.AutomationId = string.Concat(_titleText, "AL_StackLayout");
            _helpIconStackLayout.AutomationId = string.Concat(_titleText, "AL_HelpIcon");
            // The status label gets its own automation id, title plus "AL_StatusLabel".
            _labelContainerStatusAutomationId = string.Concat(_titleText, "AL_StatusLabel");
            _statusLabel.AutomationId = _labelContainerStatusAutomationId;
            _titleLabel.AutomationId = string.Concat(_titleText, "AL_TitleLabel");

            // Keeps an id already held in each field and otherwise takes the element's current id.
            _leftStatusIconAutomationId = _leftStatusIconAutomationId == null ? _statusIcon.AutomationId : _leftStatusIconAutomationId;
            _statusLabelAutomationId = _statusLabelAutomationId == null ? _statusLabel.AutomationId : _statusLabelAutomationId;

            // Puts the whole card into the accessible tree with the composed text as its name.
            AutomationProperties.SetIsInAccessibleTree(this, true);
            AutomationProperties.SetName(this, _adaLabel.Text);
        }
    }
}
