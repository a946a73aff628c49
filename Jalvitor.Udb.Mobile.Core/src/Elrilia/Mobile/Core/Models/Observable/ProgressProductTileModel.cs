/*
 * Holds the bindable state of a progress tile and, below it, a limit card. Each property writes
 * its own backing field through SetProperty from ObservableObject, which raises PropertyChanged
 * only when the new value differs from the stored one. No property is computed from another, so
 * the caller must keep related values consistent: the percentage text, the step counts, the
 * tooltip flag and its text, and the partner flag and its logo. Values can be set in any order.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// View model for a tile showing progress through a number of steps, with optional tooltip and
    /// bar labels.
    /// </summary>
    public sealed class ProgressProductTileModel : ObservableObject
    {
        /// <summary>
        /// Stands apart from IsEnabled and from the limit card's reloading flags. Nothing in this
        /// class clears it, so the caller must set it back to false when loading ends.
        /// </summary>
        bool _isLoading;
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        string _iconSource;
        public string IconSource { get => _iconSource; set => SetProperty(ref _iconSource, value); }

        string _header;
        public string Header { get => _header; set => SetProperty(ref _header, value); }

        /// <summary>
        /// Not tied to TooltipText. Text can be stored while this is false, and the flag can be
        /// true while the text is null.
        /// </summary>
        bool _hasTooltip;
        public bool HasTooltip { get => _hasTooltip; set => SetProperty(ref _hasTooltip, value); }

        string _tooltipText;
        public string TooltipText { get => _tooltipText; set => SetProperty(ref _tooltipText, value); }

        string _subheader;
        public string Subheader { get => _subheader; set => SetProperty(ref _subheader, value); }

        /// <summary>
        /// Plain text stored as given. Nothing here trims, formats or checks it.
        /// </summary>
        string _bodyCopy;
        public string BodyCopy { get => _bodyCopy; set => SetProperty(ref _bodyCopy, value); }

        /// <summary>
        /// Kept as text apart from TotalSteps and ActualStep; nothing here derives it from them, so
        /// the caller must keep both consistent.
        /// </summary>
        string _percentageValue;
        public string PercentageValue { get => _percentageValue; set => SetProperty(ref _percentageValue, value); }

        /// <summary>
        /// Stored as double, so a progress ratio such as ActualStep / TotalSteps gives 3 / 4 = 0.75
        /// without integer truncation; a TotalSteps of 0 would give infinity or NaN in such a
        /// ratio.
        /// </summary>
        double _totalSteps;
        public double TotalSteps { get => _totalSteps; set => SetProperty(ref _totalSteps, value); }

        double _actualStep;
        /// <summary>
        /// Has no range check. An ActualStep of 5 with a TotalSteps of 4, or a negative step, is
        /// stored and notified unchanged. Clamping is up to the caller.
        /// </summary>
        public double ActualStep { get => _actualStep; set => SetProperty(ref _actualStep, value); }

        /// <summary>
        /// The left and right bar labels are independent strings. Setting one does not touch the
        /// other.
        /// </summary>
        string _progressBarLeftDescription;
        public string ProgressBarLeftDescription { get => _progressBarLeftDescription; set => SetProperty(ref _progressBarLeftDescription, value); }

        string _progressBarRightDescription;
        public string ProgressBarRightDescription { get => _progressBarRightDescription; set => SetProperty(ref _progressBarRightDescription, value); }

        string _ADADescription;
        public string ADADescription { get => _ADADescription; set => SetProperty(ref _ADADescription, value); }

        /// <summary>
        /// Changing this does not notify or change IsLoading or AllOptionsOff.
        /// </summary>
        bool _isEnabled;
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }

        bool _allOptionsOff;
        /// <summary>
        /// Has no getter, so nothing can read the value back through the property. It is only
        /// stored in the field and announced through PropertyChanged.
        /// </summary>
        public bool AllOptionsOff { set => SetProperty(ref _allOptionsOff, value); }

        string _headerAutomationId;
        public string HeaderAutomationId { get => _headerAutomationId; set => SetProperty(ref _headerAutomationId, value); }

        string _tooltipAutomationId;
        public string TooltipAutomationId { get => _tooltipAutomationId; set => SetProperty(ref _tooltipAutomationId, value); }

        string _percentageValueAutomationId;
        public string PercentageValueAutomationId { get => _percentageValueAutomationId; set => SetProperty(ref _percentageValueAutomationId, value); }

        string _subheaderAutomationId;
        public string SubheaderAutomationId { get => _subheaderAutomationId; set => SetProperty(ref _subheaderAutomationId, value); }

        string _bodyCopyAutomationId;
        public string BodyCopyAutomationId { get => _bodyCopyAutomationId; set => SetProperty(ref _bodyCopyAutomationId, value); }

        string _progressBarLeftDescriptionAutomationId;
        public string ProgressBarLeftDescriptionAutomationId { get => _progressBarLeftDescriptionAutomationId; set => SetProperty(ref _progressBarLeftDescriptionAutomationId, value); }

        string _progressBarRightDescriptionAutomationId;
        public string ProgressBarRightDescriptionAutomationId { get => _progressBarRightDescriptionAutomationId; set => SetProperty(ref _progressBarRightDescriptionAutomationId, value); }

        // A limit card's values: the total and per-transaction limits remaining (each with its reloading
        // flag), whether the figures show, the product's description and its partner's footer.

        string _totalLimitRemainingCustomAutomationIdTag;
        /// <summary>
        /// Each custom automation tag is stored exactly as given. This class does not combine it
        /// with any other automation id.
        /// </summary>
        public string TotalLimitRemainingCustomAutomationIdTag { get => _totalLimitRemainingCustomAutomationIdTag; set => SetProperty(ref _totalLimitRemainingCustomAutomationIdTag, value); }

        bool _isReloadingTotalLimitRemaing;
        /// <summary>
        /// The property name is spelled this way, and bindings must use it exactly. This flag is
        /// separate from the one for the per-transaction limit, so the two reloads can be shown
        /// independently.
        /// </summary>
        public bool IsReloadingTotalLimitRemaing { get => _isReloadingTotalLimitRemaing; set => SetProperty(ref _isReloadingTotalLimitRemaing, value); }

        string _totalLimitRemainingLabelText;
        public string TotalLimitRemainingLabelText { get => _totalLimitRemainingLabelText; set => SetProperty(ref _totalLimitRemainingLabelText, value); }

        string _transactionLimitRemainingCustomAutomationIdTag;
        public string TransactionLimitRemainingCustomAutomationIdTag { get => _transactionLimitRemainingCustomAutomationIdTag; set => SetProperty(ref _transactionLimitRemainingCustomAutomationIdTag, value); }

        bool _isReloadingTransactionLimitRemaining;
        public bool IsReloadingTransactionLimitRemaining { get => _isReloadingTransactionLimitRemaining; set => SetProperty(ref _isReloadingTransactionLimitRemaining, value); }

        string _transactionLimitRemainingLabelText;
        public string TransactionLimitRemainingLabelText { get => _transactionLimitRemainingLabelText; set => SetProperty(ref _transactionLimitRemainingLabelText, value); }

        /// <summary>
        /// HideLimitCardView, AllowAccess and ShowNumbers are three independent flags. Setting one
        /// never changes another.
        /// </summary>
        bool _hideLimitCardView;
        public bool HideLimitCardView { get => _hideLimitCardView; set => SetProperty(ref _hideLimitCardView, value); }

        bool _allowAccess;
        public bool AllowAccess { get => _allowAccess; set => SetProperty(ref _allowAccess, value); }

        bool _showNumbers;
        public bool ShowNumbers { get => _showNumbers; set => SetProperty(ref _showNumbers, value); }

        /// <summary>
        /// Not switched when ShowNumbers changes. A caller that toggles ShowNumbers must also set
        /// the matching image source.
        /// </summary>
        string _showNumbersImageSource;
        public string ShowNumbersImageSource { get => _showNumbersImageSource; set => SetProperty(ref _showNumbersImageSource, value); }

        string _description;
        public string Description { get => _description; set => SetProperty(ref _description, value); }

        string _descriptionCustomAutomationIdTag;
        public string DescriptionCustomAutomationIdTag { get => _descriptionCustomAutomationIdTag; set => SetProperty(ref _descriptionCustomAutomationIdTag, value); }

        /// <summary>
        /// Does not gate the partner logo fields. FdePartnerLogoImageSourceURL and its background
        /// colour keep whatever was last assigned, whatever this flag holds.
        /// </summary>
        bool _isFDEPartner;
        public bool IsFDEPartner { get => _isFDEPartner; set => SetProperty(ref _isFDEPartner, value); }

        string _fdePartnerLogoImageSourceURL;
        public string FdePartnerLogoImageSourceURL { get => _fdePartnerLogoImageSourceURL; set => SetProperty(ref _fdePartnerLogoImageSourceURL, value); }

        /// <summary>
        /// Xamarin.Forms Color is a struct, so its default value holds until one is assigned.
        /// SetProperty compares colours by value, so assigning an equal colour raises no
        /// notification.
        /// </summary>
        Xamarin.Forms.Color _fdePartnerLogoImageBackgroundColor;
        public Xamarin.Forms.Color FdePartnerLogoImageBackgroundColor { get => _fdePartnerLogoImageBackgroundColor; set => SetProperty(ref _fdePartnerLogoImageBackgroundColor, value); }

        /// <summary>
        /// These automation values are plain strings stored as given. None of them is built from
        /// the texts or flags above.
        /// </summary>
        string _footerAutomationValue;
        public string FooterAutomationValue { get => _footerAutomationValue; set => SetProperty(ref _footerAutomationValue, value); }

        string _hideShowBalanceAutomationValue;
        public string HideShowBalanceAutomationValue { get => _hideShowBalanceAutomationValue; set => SetProperty(ref _hideShowBalanceAutomationValue, value); }

        string _hideShowTransAutomationValue;
        public string HideShowTransAutomationValue { get => _hideShowTransAutomationValue; set => SetProperty(ref _hideShowTransAutomationValue, value); }

        string _limitTileDescAutomationValue;
        public string LimitTileDescAutomationValue { get => _limitTileDescAutomationValue; set => SetProperty(ref _limitTileDescAutomationValue, value); }

        string _transactionDescAutomationValue;
        /// <summary>
        /// Like every property here, a repeated assignment of an equal string is ignored by
        /// SetProperty and raises nothing.
        /// </summary>
        public string TransactionDescAutomationValue { get => _transactionDescAutomationValue; set => SetProperty(ref _transactionDescAutomationValue, value); }
    }
}
