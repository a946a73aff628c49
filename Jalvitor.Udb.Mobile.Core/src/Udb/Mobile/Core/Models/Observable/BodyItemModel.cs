using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One line of body text paired with its automation id.
    /// </summary>
    public class BodyItemModel : ObservableObject
    {
        private string _text;
        private string _automationId;

        #region Properties

        public string Text { get => _text; set => _text = value; }
        /// <summary>The card's body line: the item's text.</summary>
        public string Body { get => _text; set => _text = value; }
        /// <summary>The row's text as a cell names it (its spoken "title value").</summary>
        public string Title { get => _text; set => _text = value; }
        public string AutomationId { get => _automationId; set => _automationId = value; }
        public string Key { get; set; }
        /// <summary>The row's value beside its text.</summary>
        public string Description { get; set; }
        public object Value { get; set; }
        public BodyItemDisplayTypeEnum Type { get; set; }
        /// <summary>An add/edit list row: whether it can be changed, and what it holds (a frequency's options, first day, series end and count; the value as the list keeps it).</summary>
        public bool Editable { get; set; }
        public string FrequencyOptions { get; set; }
        public System.DateTime DateFrequency { get; set; }
        public System.DateTime? EndDate { get; set; }
        public int? EndAfter { get; set; }
        public object SerializedData { get; set; }

        #endregion

        private TextType _parentTextType;
        private bool _isDetail;
        private bool _isBrighterDetail;
        private bool _isNestedItemControl;
        public TextType ParentTextType { get => _parentTextType; set => _parentTextType = value; }
        public bool IsDetail { get => _isDetail; set => _isDetail = value; }
        public bool IsBrighterDetail { get => _isBrighterDetail; set => _isBrighterDetail = value; }
        public bool IsNestedItemControl { get => _isNestedItemControl; set => _isNestedItemControl = value; }
    }

    public enum BodyItemDisplayTypeEnum
    {
        Default,
        FormatValue,
        AccountFormatValue,
        MultipleValues
    }
}
