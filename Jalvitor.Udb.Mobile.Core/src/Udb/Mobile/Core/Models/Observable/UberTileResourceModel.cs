/*
 * Holds the title and footer captions for a tile group, each paired with its own screen-reader
 * text and automation id. Although the class derives from ObservableObject, every setter assigns
 * its field directly. PropertyChanged is therefore never raised, and a bound view sees new values
 * only when it reads them again.
 */
using Xamarin.CommunityToolkit.ObjectModel;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	/// <summary>
	/// Title and footer captions for a group of tiles, each with its own accessibility text and
	/// automation id.
	/// </summary>
	public sealed class UberTileResourceModel : ObservableObject
    {
		#region Fields

		/// <summary>
		/// All six strings start as null. Nothing ties a caption to its accessibility text, so
		/// changing Title or FooterText leaves the matching ADA description and automation id as
		/// they were.
		/// </summary>
		private string _titleADADescription;
        private string _titleAutomationId;
        private string _title;
        private string _footerADADescription;
        private string _footerAutomationId;
        private string _footerText;
        #endregion

        #region Properties

        public string TitleADADescription
		{ get => _titleADADescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _titleADADescription = value; } }

		public string TitleAutomationId
		{ get => _titleAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _titleAutomationId = value; } }

		public string Title
        { get => _title; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _title = value; } }

		public string FooterADADescription
		{ get => _footerADADescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _footerADADescription = value; } }

		public string FooterAutomationId
		{ get => _footerAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _footerAutomationId = value; } }

		public string FooterText
        { get => _footerText; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _footerText = value; } }
		#endregion
	}
}
