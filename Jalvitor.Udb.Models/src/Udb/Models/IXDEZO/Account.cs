using System;
using Jalvitor.Udb.Models.IXDEZO.Enums;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Models.IXDEZO {
	/// <summary>
	/// Extends VerticalAccount; sealed, so it cannot be subclassed further. Nullable money and date
	/// fields let a missing value stay distinct from zero.
	/// </summary>
	public sealed partial class Account: VerticalAccount {
		/// <summary>The account's class ("ira" for a retirement one).</summary>
		public string AccountClassification { get; set; }
		/// <summary>The provider and portfolio its past performance is asked for by.</summary>
		public string IXDEZOProviderId { get; set; }
		public string PortfolioId { get; set; }

		public decimal? AccountBalance {
			get;
			set;
		}

		public string RiaId {
			get;
			set;
		}

		public string BrandingName {
			get;
			set;
		}

		public bool IsRetirement {
			get;
			set;
		}

		public string AccountTypeCode {
			get;
			set;
		}

		public string AccountDisplayName {
			get;
			set;
		}

		public string AccountNickname {
			get;
			set;
		}

		public bool IsWhiteLabel {
			get;
			set;
		}

		public string Type {
			get;
			set;
		}

		/// <summary>An IRA when the account's type names one, else a brokerage account.</summary>
		[Newtonsoft.Json.JsonIgnore]
		public AccountCenterEnum AccountCenter => Type != null && System.Text.RegularExpressions.Regex.IsMatch(Type, @"\bIRA\b", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? AccountCenterEnum.IRA : AccountCenterEnum.Brokerage;

		public DateTime? FirstDepositDate {
			get;
			set;
		}

		public string AdvisorName {
			get;
			set;
		}

		public decimal? AvailableCash {
			get;
			set;
		}

		public ClientPortalStatusType ClientPortalStatus {
			get;
			set;
		}

		public DateTime? DateOpened {
			get;
			set;
		}
	    public string ReferenceAccountId { get; set; }
	    public string ParentPlanAccountId { get; set; }
	    public string ConnectedUser { get; set; }

		/// <summary>The nickname the user gave the account (its AccountNickname).</summary>
		[Newtonsoft.Json.JsonIgnore]
		public string ExternalAccountNickName => AccountNickname;

		/// <summary>Sets the nickname the user gives the account.</summary>
		public void UpdateExternalAccountNickname(string nickname) => AccountNickname = nickname;

		/// <summary>A copy of the account's values, to compare a changed account against.</summary>
		public Account Clone() => (Account)MemberwiseClone();
	}
}
