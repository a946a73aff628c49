using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Elrilia.Mobile.Core.Models.Observable
{
    /// <summary>
    /// View model for a tile showing progress through a number of steps, with optional tooltip and
    /// bar labels.
    /// </summary>
    public sealed class ProgressProductTileModel : ObservableObject
    {
        bool _isLoading;
        public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }

        string _iconSource;
        public string IconSource { get => _iconSource; set => SetProperty(ref _iconSource, value); }

        string _header;
        public string Header { get => _header; set => SetProperty(ref _header, value); }

        bool _hasTooltip;
        public bool HasTooltip { get => _hasTooltip; set => SetProperty(ref _hasTooltip, value); }

        string _tooltipText;
        public string TooltipText { get => _tooltipText; set => SetProperty(ref _tooltipText, value); }

        string _subheader;
        public string Subheader { get => _subheader; set => SetProperty(ref _subheader, value); }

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
        public double ActualStep { get => _actualStep; set => SetProperty(ref _actualStep, value); }

        string _progressBarLeftDescription;
        public string ProgressBarLeftDescription { get => _progressBarLeftDescription; set => SetProperty(ref _progressBarLeftDescription, value); }

        string _progressBarRightDescription;
        public string ProgressBarRightDescription { get => _progressBarRightDescription; set => SetProperty(ref _progressBarRightDescription, value); }

        string _ADADescription;
        public string ADADescription { get => _ADADescription; set => SetProperty(ref _ADADescription, value); }

        bool _isEnabled;
        public bool IsEnabled { get => _isEnabled; set => SetProperty(ref _isEnabled, value); }

        bool _allOptionsOff;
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
    }
}
