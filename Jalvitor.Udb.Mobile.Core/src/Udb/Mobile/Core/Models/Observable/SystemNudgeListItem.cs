/*
 * Represents one nudge notice in a list. It holds the header text, the link text with its
 * decoration, the header and close icons, and the commands run by the link and the close action.
 * It also holds automation ids, an accessibility description and the Type the list reads. It
 * derives from ObservableObject, but its setters write fields directly without raising
 * PropertyChanged. As a result, a value changed after a view binds is not pushed to that view.
 */
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	public sealed class SystemNudgeListItem : ObservableObject
	{
		#region Fields

		private string _header;
        private string _link;
        private string _headerIconSource;
        private string _closeIconSource;
        /// <summary>
        /// A Xamarin.Forms TextDecorations value for the link label. Its default is None (zero)
        /// until TextDecLink is set.
        /// </summary>
        private TextDecorations _textdec;
        #endregion
        #region Properties
        /// <summary>
        /// These automation id fields sit inside the Properties region. Each backs the property of
        /// the same name further down.
        /// </summary>
        private string _headerLabelAutomationId;
        private string _linkLabelAutomationId;
        /// <summary>
        /// Plain field write, with no change notification and no null check.
        /// </summary>
        public string Header
		{ get => _header; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _header = value; } }

        /// <summary>
        /// The default None draws the link without underline or strikethrough.
        /// </summary>
        public TextDecorations TextDecLink
        { get => _textdec; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _textdec = value; } }

		public string Link
        { get => _link; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _link = value; } }

        public string HeaderIconSource
		{ get => _headerIconSource; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _headerIconSource = value; } }

		public string CloseIconSource
		{ get => _closeIconSource; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _closeIconSource = value; } }
		private ICommand _closeCommand;
		/// <summary>
		/// The item only holds this command and does nothing on close itself. The effect of closing
		/// comes entirely from the command its creator supplies.
		/// </summary>
		public ICommand CloseCommand
        { get => _closeCommand; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _closeCommand = value; } }
		private ICommand _linkCommand;
		/// <summary>
		/// Same pattern as CloseCommand: the creator supplies what a tap on the link does.
		/// </summary>
		public ICommand LinkCommand
        { get => _linkCommand; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _linkCommand = value; } }

        private string _headerIconAutomationId;
        /// <summary>
        /// Automation ids give UI tests a stable handle on each element. Two labels given the same
        /// id can't be told apart.
        /// </summary>
        public string HeaderLabelAutomationId
		{ get => _headerLabelAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _headerLabelAutomationId = value; } }

        private string _closeIconAutomationId;
        public string LinkLabelAutomationId
		{ get => _linkLabelAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _linkLabelAutomationId = value; } }

        private string _adaDescription;
        public string HeaderIconAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Backed by the field declared beside LinkLabelAutomationId above.
		/// </summary>
		public string CloseIconAutomationId
		{ get => _closeIconAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _closeIconAutomationId = value; } }
		#endregion

		#region Ada Accessebility properties

		/// <summary>
		/// Text meant for screen readers. It is stored independently of Header, so it has to be set
		/// apart from the visible text.
		/// </summary>
		public string ADADescription
        { get => _adaDescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _adaDescription = value; } }

		#endregion

		/// <summary>
		/// The kind of notice, which the nudge list reads to decide whether its header shows.
		/// </summary>
		public Jalvitor.Udb.Mobile.Core.Utilities.SystemNudgeViewCellType Type { get; set; }
	}
}
