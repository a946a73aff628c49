using System.Windows.Input;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	/// <summary>
	/// One selectable row in a titled bottom sheet list. Type tells the sheet which list this row
	/// belongs to, and ObjectRef carries the domain object the row stands for, so a handler can act
	/// on it without a lookup.
	/// </summary>
	public sealed class TitleSheetListItemObservableModel : ObservableObject
    {
		#region Fields

		/// <summary>
		/// Held as object, so callers cast it back to the type they stored.
		/// </summary>
		private object _objectRef;
        private string _header;
        private string _subheader;
        private string _leftIconSource;
        private string _ADADescription;
        private bool _isItemSelected;
        private bool _isItemEnabled;
        private object _cardCommandParameter;
        private SheetListType _type;
        private ICommand _cardCommand;
		#endregion

		#region Properties

		/// <summary>
		/// The automation id fields sit between properties that are unrelated to them. Pair each
		/// one with the property of the same name.
		/// </summary>
		private string _headerAutomationId;
		public string Header
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		private string _subheaderAutomationId;
		public string Subheader
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// A right-icon automation id is kept even though the row only exposes a left icon source.
		/// </summary>
		private string _rightIconAutomationId;
		public string LeftIconSource
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// Selection and enabled state are kept apart, so a row can be shown as selected while
        /// being disabled.
        /// </summary>
        public bool IsItemSelected
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool IsItemEnabled
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string ADADescription
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public object ObjectRef
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public SheetListType Type
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public object CardCommandParameter
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// CardCommand runs with CardCommandParameter, which can be any object and may differ from
		/// ObjectRef.
		/// </summary>
		public ICommand CardCommand
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Background colour for the row, exposed for binding.
		/// </summary>
		public Color ChangeBackgroundColor
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        private string _leftIconAutomationId;
        public string HeaderAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string SubheaderAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string RightIconAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string LeftIconAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
