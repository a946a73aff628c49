using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Jalvitor.Elrilia.Models.Documents.V2;

namespace Jalvitor.Udb.Models.Documents.V2 {
	/// <summary>
	/// Holds document lists for deposit, trading and RIA accounts, plus the accounts that could not
	/// be processed.
	/// </summary>
	public sealed partial class DocumentResponse {
	    /// <summary>The documents of the account asked for, and how many it holds in all.</summary>
	    public List<DocumentV2> Documents { get; set; }
	    /// <summary>The one document's content, when a document was asked for by its id.</summary>
	    [Newtonsoft.Json.JsonIgnore] public System.IO.Stream StreamValue { get; set; }
	    public int? TotalDocumentsCount { get; set; }
	    /// <summary>The statements screen's answer: each account's documents.</summary>
	    public List<AccountDocuments> AccountResponses { get; set; }
	    /// <summary>The answer read with its documents (the managed portfolio's statements read them here).</summary>
	    [Newtonsoft.Json.JsonIgnore] public DocumentResponse AdditionalInformation => this;

		#region Field Members

		List<AccountDocuments> _depositAccountDocuments;
		List<AccountDocuments> _tradingAccountDocuments;
		List<AccountDocuments> _riaAccountDocuments;
		/// <summary>
		/// Typed as IEnumerable, unlike the three lists above, so code holding only this type can
		/// read the entries but not add to them.
		/// </summary>
		IEnumerable<DocumentErrorResponse> _accountsNotProcecessed;

		#endregion


		
		#region Public Properties

		/// <summary>
		/// This property keeps the list of accounts with their respecting # of documents. 
		/// </summary>
		public List<AccountDocuments> DepositAccountDocuments { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// This property keeps the list of accounts with their respecting # of documents. 
		/// </summary>
		public List<AccountDocuments> TradingAccountDocuments { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// This property keeps the list of accounts with their respecting # of documents. 
		/// </summary>
		public List<AccountDocuments> RiaAccountDocuments { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// This property keeps the list of accounts that weren't processed along with the error description 
		/// </summary>
		public IEnumerable<DocumentErrorResponse> AccountsNotProcecessed { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}
