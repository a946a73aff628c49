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
        public bool IsLoading { set => SetProperty(ref _isLoading, value); }

        string _iconSource;
        public string IconSource { set => SetProperty(ref _iconSource, value); }

        string _header;
        public string Header { set => SetProperty(ref _header, value); }

        bool _hasTooltip;
        public bool HasTooltip { set => SetProperty(ref _hasTooltip, value); }

        string _tooltipText;
        public string TooltipText { set => SetProperty(ref _tooltipText, value); }

        string _subheader;
        public string Subheader { set => SetProperty(ref _subheader, value); }

        string _bodyCopy;
        public string BodyCopy { set => SetProperty(ref _bodyCopy, value); }

        /// <summary>
        /// Kept as text apart from TotalSteps and ActualStep; nothing here derives it from them, so
        /// the caller must keep both consistent.
        /// </summary>
        string _percentageValue;
        public string PercentageValue { set => SetProperty(ref _percentageValue, value); }

        /// <summary>
        /// Stored as double, so a progress ratio such as ActualStep / TotalSteps gives 3 / 4 = 0.75
        /// without integer truncation; a TotalSteps of 0 would give infinity or NaN in such a
        /// ratio.
        /// </summary>
        double _totalSteps;
        public double TotalSteps { set => SetProperty(ref _totalSteps, value); }

        double _actualStep;
        public double ActualStep { set => SetProperty(ref _actualStep, value); }

        string _progressBarLeftDescription;
        public string ProgressBarLeftDescription { set => SetProperty(ref _progressBarLeftDescription, value); }

        string _progressBarRightDescription;
        public string ProgressBarRightDescription { set => SetProperty(ref _progressBarRightDescription, value); }

        string _ADADescription;
        public string ADADescription { set => SetProperty(ref _ADADescription, value); }

        bool _isEnabled;
        public bool IsEnabled { set => SetProperty(ref _isEnabled, value); }

        bool _allOptionsOff;
        public bool AllOptionsOff { set => SetProperty(ref _allOptionsOff, value); }

        string _headerAutomationId;
        public string HeaderAutomationId { set => SetProperty(ref _headerAutomationId, value); }

        string _tooltipAutomationId;
        public string TooltipAutomationId { set => SetProperty(ref _tooltipAutomationId, value); }

        string _percentageValueAutomationId;
        public string PercentageValueAutomationId { set => SetProperty(ref _percentageValueAutomationId, value); }

        string _subheaderAutomationId;
        public string SubheaderAutomationId { set => SetProperty(ref _subheaderAutomationId, value); }

        string _bodyCopyAutomationId;
        public string BodyCopyAutomationId { set => SetProperty(ref _bodyCopyAutomationId, value); }

        string _progressBarLeftDescriptionAutomationId;
        public string ProgressBarLeftDescriptionAutomationId { set => SetProperty(ref _progressBarLeftDescriptionAutomationId, value); }

        string _progressBarRightDescriptionAutomationId;
        public string ProgressBarRightDescriptionAutomationId { set => SetProperty(ref _progressBarRightDescriptionAutomationId, value); }
    }
}
