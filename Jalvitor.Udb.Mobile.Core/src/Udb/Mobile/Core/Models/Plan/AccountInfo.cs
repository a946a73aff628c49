/*
 * Holds one account's data for the plan screens as a partial class deriving from ObservableObject:
 * bank and account identity, ids, type and category flags, balance-related values, milestone data
 * and an untyped Reference. Readable properties return a private field that their setter assigns
 * directly, and several properties expose only a setter. Because the setters write fields instead
 * of going through SetProperty or OnPropertyChanged, none of them raises PropertyChanged, so a
 * bound view sees a new value only if something else raises the event. Every accessor is marked
 * NoInlining, which stops the JIT from inlining it.
 */
using System;
using Xamarin.CommunityToolkit.ObjectModel;
using Jalvitor.Udb.Models.JalvitorInvest;
using Jalvitor.Udb.Models.Accounts;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public partial class AccountInfo : ObservableObject
	{
		#region PRIMARY FIELDS
		string _bank;
		string _bankName;
		string _bankDescription;
		string _riaBankIcon;
		double _accountAmount;
		string _accountNumber;
		string _accountMask;
		/// <summary>
		/// Backs the base Id; AccountInfoWrapper declares its own Id over a separate field, so this
		/// one is reached only through a reference typed as AccountInfo.
		/// </summary>
		int _id;
		bool _isChecked;
		bool _credentialsHaveChanged;
		string _outOfSyncAccountPeriod;
		string _backgroundColorGrid;

		string _oAuthMigrationStatus;
		string _oAuthMigrationAdditionalStatuses;
		string _shortLabelToDisplay;
		string _nickname;
		ProductTypeForInternals _productTypeInternal;
		UdbAccountType _udbAccountType;

		/// <summary>
		/// Nullable, so its default is null rather than DateTime.MinValue.
		/// </summary>
		DateTime? _lastUpdated;
		string _accountType;
		decimal _balanceToDisplay;
		bool _isIra;
		string _labelToDisplay;
		long _externalAccountId;
		bool _isTransferOnly;
		string _accountCategory;
		/// <summary>
		/// Nullable bool with three states: true, false, or null when nothing was assigned.
		/// </summary>
		bool? _enableMargin;

		// New Fields For Milestone
		Guid _milestoneId;
		MilestoneMetadata _milestoneMetadata;
		/// <summary>
		/// Decimal, like _balanceToDisplay and _dayChangePercent, while _accountAmount is double;
		/// moving a value between them needs an explicit conversion.
		/// </summary>
		decimal _dayChange;
		decimal _dayChangePercent;
		bool _isRetirement;

		long _aggregatedAccountId;
		long _providerAccountId;
		object _reference;
		#endregion

		public long AggregatedAccountId { [MethodImpl(MethodImplOptions.NoInlining)] set {} }

		public long ProviderAccountId { get => _providerAccountId; [MethodImpl(MethodImplOptions.NoInlining)] set { _providerAccountId = value; } }

		public string OutOfSyncAccountPeriod { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public bool CredentialsHaveChanged { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string BackgroundColorGrid { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public bool IsChecked { get => _isChecked; [MethodImpl(MethodImplOptions.NoInlining)] set { _isChecked = value; } }
		
		public string Bank { get => _bank; [MethodImpl(MethodImplOptions.NoInlining)] set { _bank = value; } }

		public string BankName { get => _bankName; [MethodImpl(MethodImplOptions.NoInlining)] set { _bankName = value; } }

		public string BankDescription { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string RIABankIcon { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public double AccountAmount { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string AccountNumber { get => _accountNumber; [MethodImpl(MethodImplOptions.NoInlining)] set { _accountNumber = value; } }

		/// <summary>
		/// Stored exactly as passed in; nothing here derives it from AccountNumber, so keeping the
		/// two in step is up to the caller.
		/// </summary>
		public string AccountMask { get => _accountMask; [MethodImpl(MethodImplOptions.NoInlining)] set { _accountMask = value; } }

		/// <summary>
		/// An AccountInfoWrapper hides this property with its own Id, so which value a caller gets
		/// depends on the static type of the reference it holds.
		/// </summary>
		public int Id { get => _id; [MethodImpl(MethodImplOptions.NoInlining)] set { _id = value; } }

		public UdbAccountType UdbAccountType { get => _udbAccountType; [MethodImpl(MethodImplOptions.NoInlining)] set { _udbAccountType = value; } }

		public bool IsExternal { [MethodImpl(MethodImplOptions.NoInlining)] get; }

		public string OAuthMigrationStatus { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string OAuthMigrationAdditionalStatuses { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string ShortLabelToDisplay { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string Nickname { get => _nickname; [MethodImpl(MethodImplOptions.NoInlining)] set { _nickname = value; } }

		public ProductTypeForInternals ProductTypeInternal { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public DateTime? LastUpdated { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string AccountType { get => _accountType; [MethodImpl(MethodImplOptions.NoInlining)] set { _accountType = value; } }

		public decimal BalanceToDisplay { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public bool IsIra { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public string LabelToDisplay { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Long, unlike the int Id; casting a value above int.MaxValue to int in an unchecked
		/// context wraps instead of failing.
		/// </summary>
		public long ExternalAccountId { get => _externalAccountId; [MethodImpl(MethodImplOptions.NoInlining)] set { _externalAccountId = value; } }

		public bool IsTransferOnly { get => _isTransferOnly; [MethodImpl(MethodImplOptions.NoInlining)] set { _isTransferOnly = value; } }

		public string AccountCategory { get => _accountCategory; [MethodImpl(MethodImplOptions.NoInlining)] set { _accountCategory = value; } }

		public bool? EnableMargin { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Guid.Empty until a caller assigns it, which is a value readers can compare against.
		/// </summary>
		public Guid MilestoneId { get => _milestoneId; [MethodImpl(MethodImplOptions.NoInlining)] set { _milestoneId = value; } }

		/// <summary>
		/// Null until assigned, so readers must check before using its members.
		/// </summary>
		public MilestoneMetadata MilestoneMetadata { get => _milestoneMetadata; [MethodImpl(MethodImplOptions.NoInlining)] set { _milestoneMetadata = value; } }

		public decimal DayChange { get => _dayChange; [MethodImpl(MethodImplOptions.NoInlining)] set { _dayChange = value; } }

		public decimal DayChangePercent { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

		public bool IsRetirement { get => _isRetirement; [MethodImpl(MethodImplOptions.NoInlining)] set { _isRetirement = value; } }

		/// <summary>
		/// Untyped, so a reader must cast it back to the type that was stored, and a wrong cast
		/// throws InvalidCastException.
		/// </summary>
		public object Reference { get => _reference; [MethodImpl(MethodImplOptions.NoInlining)] set { _reference = value; } }
	}
}
