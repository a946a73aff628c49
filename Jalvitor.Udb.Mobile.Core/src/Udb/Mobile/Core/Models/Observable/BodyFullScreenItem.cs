using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
    /// <summary>
    /// One block of header, body and description on a full-screen page, with its own automation and
    /// accessibility text.
    /// </summary>
    public sealed class BodyFullScreenItem : ObservableObject
    {
        private string _header;
        private string _body;
        private string _description;
        /// <summary>
        /// Lets the view keep the block to one line instead of wrapping.
        /// </summary>
        private bool _hasSingleLine;
        private string _headerAutomationId;
        private string _bodyAutomationId;
        private string _headerDescription;
        private string _bodyDescription;
        private string _descriptionAutomationId;

        #region Properties

        public string Header { get => _header; set => _header = value; }
        /// <summary>A paragraph of a help topic's message, its place, and whether it is the first and is shown.</summary>
        public string BodyMessage { get; set; }
        public int Order { get; set; }
        public bool IsFirstItem { get; set; }
        public bool IsShowing { get; set; }
        public string Body { get => _body; set => _body = value; }
        public string Description { get => _description; set => _description = value; }
        public bool HasSingleLine { set => _hasSingleLine = value; }
        public string HeaderAutomationId { get => _headerAutomationId; set => _headerAutomationId = value; }
        public string BodyAutomationId { get => _bodyAutomationId; set => _bodyAutomationId = value; }
        /// <summary>
        /// Spoken text for the header, which may differ from the text shown.
        /// </summary>
        public string HeaderDescription { get => _headerDescription; set => _headerDescription = value; }
        public string BodyDescription { set => _bodyDescription = value; }
        public string DescriptionAutomationId { set => _descriptionAutomationId = value; }

        /// <summary>
        /// A menu row: its text, whether it can be tapped, its icon and what a tap runs.
        /// </summary>
        public string Text1 { get; set; }
        public BodyItemType BodyType { get; set; }
        public string LeftImage { get; set; }
        public System.Windows.Input.ICommand AssociatedCommand { get; set; }

        /// <summary>
        /// A row of a header and its body text, with or without a border, in black or not, with
        /// what it stands for (item) and the data it was built from (metadata).
        /// </summary>
        public BodyFullScreenItem()
        {
        }

        public BodyFullScreenItem(string header, string body, object item = null, bool withBorder = false, bool isBlack = false, object metadata = null)
        {
            Header = header;
            Body = body;
            Item = item;
            WithBorder = withBorder;
            IsBlack = isBlack;
            Metadata = metadata;
        }

        public object Item { get; set; }
        public bool WithBorder { get; set; }
        public bool IsBlack { get; set; }
        public object Metadata { get; set; }
        /// <summary>The extra height of the block (rewards rows), and whether its copy button is on.</summary>
        public int IncreasedHeight { get; set; }
        public bool EnabledForCopyPropertySubscription { get; set; }

        /// <summary>The block's header and its automation id, as a funding screen's lines name them.</summary>
        public string Title { get => Header; set => Header = value; }
        public string DataIdd { get => HeaderAutomationId; set => HeaderAutomationId = value; }

        /// <summary>A block listed among a full-screen list's rows: a plain row of its title and data id.</summary>
        public static implicit operator FullScreenListItem(BodyFullScreenItem item) =>
            item == null ? null : new BasicFullScreenItem { Title = item.Title, DataIdd = item.DataIdd, AutomationId = item.DataIdd };

        #endregion
    }
}
