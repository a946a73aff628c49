using System.Runtime.CompilerServices;
using Jalvitor.Udb.Models.Documents.V2;

namespace Jalvitor.Udb.Models.Documents.V2 {
	/// <summary>
	/// Request for account documents. Deposit accounts are given by integer id, trading accounts by
	/// string id and RIA accounts by account number.
	/// </summary>
	public sealed class DocumentRequest {
	    /// <summary>The account the documents are asked for, by its resource id.</summary>
	    public string ResourceId { get; set; }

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
