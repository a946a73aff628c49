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

		private string _titleADADescription;
        private string _titleAutomationId;
        private string _title;
        private string _footerADADescription;
        private string _footerAutomationId;
        private string _footerText;
        #endregion

        #region Properties

        public string TitleADADescription
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TitleAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string Title
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string FooterADADescription
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string FooterAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string FooterText
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		#endregion
	}
}
