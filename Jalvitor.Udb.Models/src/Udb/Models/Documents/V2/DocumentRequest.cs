using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Documents.V2;

namespace Jalvitor.Udb.Models.Documents.V2 {
	/// <summary>
	/// Request for account documents. Deposit accounts are given by integer id, trading accounts by
	/// string id and RIA accounts by account number.
	/// </summary>
	public sealed partial class DocumentRequest {
	    /// <summary>The account the documents are asked for, by its resource id.</summary>
	    public string ResourceId { get; set; }
	    /// <summary>One document asked for by its id, in the media type given (a statement's download).</summary>
	    public int DocumentId { get; set; }
	    public string MediaType { get; set; }

	    /// <summary>The statements screen's request: the kinds of document (DocumentSubType names), the accounts by
	    /// number (semi-masked or whole) and kind, the effective-date range and its order.</summary>
	    public System.Collections.Generic.List<string> DisplaySubTypes { get; set; }
	    public System.Collections.Generic.List<string> SemiMaskedAccountNumbers { get; set; }
	    public System.Collections.Generic.List<string> AccountNumbers { get; set; }
	    public System.Collections.Generic.List<string> AccountTypes { get; set; }
	    public System.DateTimeOffset? EffectiveDateFrom { get; set; }
	    public System.DateTimeOffset? EffectiveDateTo { get; set; }
	    public bool Ascending { get; set; }
	    public RequestOrderType Order { get; set; }

		#region Field Members

		int[] _depositAccountIds;
		string[] _tradingAccountIds;
		string[] _riaAccountNumbers;
		Paging _pagingParameters;

		#endregion


		
		#region Public Properties

		public int[] DepositAccountIds { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string[] TradingAccountIds { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string[] RiaAccountNumbers { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public Paging PagingParameters { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		#endregion
	}
}

namespace Jalvitor.Udb.Models.Documents.V2 {
	/// <summary>What a document request is ordered by.</summary>
	public enum RequestOrderType {
		EffectiveDate
	}
}
