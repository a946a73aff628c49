/*
 * Models one selectable row of a title sheet. It holds header and subheader text, a left icon,
 * selection and enabled flags, the object the row stands for, a card command with its parameter,
 * and automation ids. It also has a second set of properties used by the selection sheets. Title,
 * SubTitle and ObjectReference read and write Header, Subheader and ObjectRef, so both naming
 * schemes share one store. The setters assign fields without raising PropertyChanged, so values
 * should be in place before the row is bound.
 */
using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	public sealed class TitleSheetListItemObservableModel : ObservableObject
    {
		#region Fields

		/// <summary>
		/// Typed as object, so readers cast it back to the type they expect. A wrong cast throws
		/// InvalidCastException.
		/// </summary>
		private object _objectRef;
        private string _header;
        private string _subheader;
        private string _leftIconSource;
        private string _ADADescription;
        /// <summary>
        /// Both flags start false: a new row reads as not selected, and IsItemEnabled is false
        /// until set.
        /// </summary>
        private bool _isItemSelected;
        private bool _isItemEnabled;
        /// <summary>
        /// Held apart from ObjectRef. Nothing ties the command parameter to the row's object, so
        /// the builder has to set each one.
        /// </summary>
        private object _cardCommandParameter;
        /// <summary>
        /// Holds SheetListType's zero value until Type is assigned.
        /// </summary>
        private SheetListType _type;
        private ICommand _cardCommand;
		#endregion

		#region Properties

		/// <summary>
		/// The automation id fields are interleaved with unrelated properties. Each one backs the
		/// property of the same name further down.
		/// </summary>
		private string _headerAutomationId;
		/// <summary>
		/// Also written through Title, so the last assignment made by either name wins.
		/// </summary>
		public string Header
		{ get => _header; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _header = value; } }

		private string _subheaderAutomationId;
		/// <summary>
		/// Also written through SubTitle, so the last assignment made by either name wins.
		/// </summary>
		public string Subheader
		{ get => _subheader; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _subheader = value; } }

		/// <summary>
		/// Backs RightIconAutomationId further down, not the LeftIconSource property that follows
		/// it.
		/// </summary>
		private string _rightIconAutomationId;
		public string LeftIconSource
		{ get => _leftIconSource; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _leftIconSource = value; } }

        /// <summary>
        /// Set per row only: marking one row selected does not clear the flag on the others.
        /// </summary>
        public bool IsItemSelected
		{ get => _isItemSelected; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _isItemSelected = value; } }

        public bool IsItemEnabled
		{ get => _isItemEnabled; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _isItemEnabled = value; } }

        public string ADADescription
		{ get => _ADADescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _ADADescription = value; } }

		/// <summary>
		/// Also read and written through ObjectReference.
		/// </summary>
		public object ObjectRef
        { get => _objectRef; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _objectRef = value; } }

        public SheetListType Type
		{ get => _type; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _type = value; } }

		public object CardCommandParameter
		{ get => _cardCommandParameter; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _cardCommandParameter = value; } }

		/// <summary>
		/// The row holds the command and its parameter. Passing CardCommandParameter to the command
		/// when it runs is up to the view.
		/// </summary>
		public ICommand CardCommand
		{ get => _cardCommand; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _cardCommand = value; } }

		public Color ChangeBackgroundColor
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Backs LeftIconAutomationId, declared just below HeaderAutomationId.
        /// </summary>
        private string _leftIconAutomationId;
        public string HeaderAutomationId
		{ get => _headerAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _headerAutomationId = value; } }

		public string SubheaderAutomationId
		{ get => _subheaderAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _subheaderAutomationId = value; } }

		public string RightIconAutomationId
		{ get => _rightIconAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _rightIconAutomationId = value; } }

		public string LeftIconAutomationId
		{ get => _leftIconAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _leftIconAutomationId = value; } }

		/// <summary>
		/// First line of a withdrawal row: the withdrawal type's description (the withdrawal sheet finds
		/// the rollover row by it).
		/// </summary>
		public string WithdrawalTypeDescriptionLine1 { get; set; }

		/// <summary>
		/// A titled row as the selection sheets build it (the CD selection sheet's): its texts (the
		/// row's Header and Subheader), the colour resource keys of its parts, its separators, how it
		/// is shown, and the object it stands for (ObjectRef).
		/// </summary>
		public string Title { get => Header; set => Header = value; }
		/// <summary>
		/// A free tag the builder can attach. Nothing in this class reads it.
		/// </summary>
		public string ItemTag { get; set; }
		/// <summary>
		/// For example, SubTitle = "Ends soon" makes Subheader return "Ends soon", and the reverse
		/// holds too.
		/// </summary>
		public string SubTitle { get => Subheader; set => Subheader = value; }
		/// <summary>
		/// Separate from the subtitle text: an empty SubTitle with ShowSubTitle true is kept
		/// exactly as given.
		/// </summary>
		public bool ShowSubTitle { get; set; }
		/// <summary>
		/// These colours are strings, unlike a Xamarin.Forms Color. Whoever reads them has to
		/// resolve the text to an actual colour.
		/// </summary>
		public string BackgroundColor { get; set; }
		public string ForegroundColor { get; set; }
		public string SubTitleForegroundColor { get; set; }
		public string SecondSubTitleForegroundColor { get; set; }
		/// <summary>
		/// Both separator flags default to false, so a row shows neither separator unless the
		/// builder asks for it.
		/// </summary>
		public bool ShowHeaderSeparator { get; set; }
		public bool HasFooterSeperator { get; set; }
		/// <summary>
		/// Holds the enum's zero value until assigned.
		/// </summary>
		public Jalvitor.Elrilia.Mobile.Core.Enums.PickerDisplayOption DisplayOption { get; set; }
		/// <summary>
		/// After ObjectReference = x, ObjectRef returns the same x, because there is only one
		/// backing field.
		/// </summary>
		public object ObjectReference { get => ObjectRef; set => ObjectRef = value; }
		#endregion
	}
}
