/*
 * Holds one row of an application review list: title, description, subtitle, tooltip, tap command
 * and its parameter, display flags, automation texts, and key/value and image fields. It has no
 * logic, and each property only stores what it is given.
 */
using System.Windows.Input;

namespace Jalvitor.Udb.Mobile.Models.YourApplications
{
    public sealed class YourApplicationRowModel
    {
        private ICommand rowTapCommand;
        private object commandParameter;
        private string title;
        private string tooltipText;
        private string description;
        private string _automationDescription;
        private bool isEditable;
        private bool hasTooltip;
        private bool isRecommendedPortfolioInfo;
        private int _recommendedIconSpan;
        private string subTitle;
        private string subDescription;
        private string _automationSubDescription;
        private bool _isLastItemVisible;

        public ICommand RowTapCommand { set => rowTapCommand = value; }
        /// <summary>
        /// Typed object so any value can travel with the tap command; whoever handles the command
        /// must cast it back.
        /// </summary>
        public object CommandParameter { get => commandParameter; set => commandParameter = value; }
        public string Title { get => title; set => title = value; }
        public string TooltipText { get => tooltipText; set => tooltipText = value; }
        public string Description { get => description; set => description = value; }
        public string AutomationDescription { set => _automationDescription = value; }
        public bool IsEditable { set => isEditable = value; }
        /// <summary>
        /// Independent of TooltipText; setting the text leaves this flag as it was.
        /// </summary>
        public bool HasTooltip { get => hasTooltip; set => hasTooltip = value; }
        public bool IsRecommendedPortfolioInfo
        {
            set => isRecommendedPortfolioInfo = value;
        }
        public int RecommendedIconSpan
        {
            set => _recommendedIconSpan = value;
        }
        public string SubTitle { get => subTitle; set => subTitle = value; }
        public string SubDescription { set => subDescription = value; }
        public string AutomationSubDescription
        {
            set => _automationSubDescription = value;
        }
        public bool IsLastItemVisible
        {
            set => _isLastItemVisible = value;
        }

        /// <summary>
        /// The row's label and value, the image shown beside the value and the row's icon.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Key and Value are separate from Title and Description; neither pair is filled from the
        /// other.
        /// </summary>
        public string Value { get; set; }
        public string PairedImageName { get; set; }
        public string ImageSource { get; set; }
    }
}
