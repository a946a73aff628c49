/*
 * Holds everything a dashboard tile can bind to, as one flat class from which each cell template
 * picks the members it reads. Its members come in two styles. The earlier properties assign their
 * backing field directly and raise no change notice. Those in the bank, borrow and demo region go
 * through SetProperty, which raises PropertyChanged only when the new value differs from the
 * stored one. The plain auto-properties at the end raise nothing, so set them before the tile is
 * bound or build a new tile.
 */
using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.Core.Models.Observable
{
	/// <summary>
	/// Tile model for the dashboard. ViewCellType picks the cell template, so only the fields that
	/// template reads need to be set; one model can stand for an account, a net-worth chart or a
	/// caption.
	/// </summary>
	public partial class UberTileItemObservableModel : ObservableObject
    {
        #region Fields

        private string _accountType;
        /// <summary>
        /// Backs ProductType, even though the field name differs from the property name.
        /// </summary>
        private string _accountproduct;
        /// <summary>
        /// String fields start as null, not empty, so code that reads Description, AccountNickname
        /// or Text before they are set gets null back.
        /// </summary>
        private string _description;
        private string _accountNickname;
        private string _adaDescription;
        private string _automationId;
        private string _leftIconAutomationId;
        private string _rightIconAutomationId;
        private string _text;
        /// <summary>
        /// Net worth is held here as text, while AccountBalance, Amount and Percentage are
        /// decimals.
        /// </summary>
        private string _totalNetWorthValue;
        private string _customLeftIcon;
        private string _bankAcronym;

        /// <summary>
        /// These decimals start at 0, so an unset balance reads the same as a real zero balance;
        /// Balance further down is nullable and can tell the two apart.
        /// </summary>
        private decimal _accountBalance;
        private decimal _amount;
        private decimal _percentage;

        /// <summary>
        /// Chart axis bounds, kept as double to match the chart data.
        /// </summary>
        private double _minValue;
        /// <summary>
        /// MinValue and MaxValue both start at 0, so until they are set the two bounds are equal.
        /// </summary>
        private double _maxValue;

        /// <summary>
        /// Id is a plain int that starts at 0, kept apart from the nullable AccountId below;
        /// nothing here keeps the two in step.
        /// </summary>
        private int _id;

        private bool _hasCustomLeftIcon;
        private bool _isOnlyTransfer;
        private bool _isRiaAccount;
        
        /// <summary>
        /// Until set, this holds the enum's zero member, so a tile built without choosing a type
        /// uses whatever template that member selects.
        /// </summary>
        private UberTileViewCellType _viewCellType;

        /// <summary>
        /// Points for the net-worth chart.
        /// </summary>
        private List<PfmNetworth> _netWorthChartData;

        /// <summary>
        /// Direction of change shown next to a value.
        /// </summary>
        private ValueMovementType _valueIndicator;      
        #endregion

        #region Properties

        public bool IsRiaAccount
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string CustomLeftIcon
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool HasCustomLeftIcon
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public bool IsOnlyTransfer
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string Description
		{ get => _description; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _description = value; } }

		/// <summary>
		/// The plain setters from here down assign the field and return without calling
		/// SetProperty, so a view already bound to the tile is not told of the change.
		/// </summary>
		public double MinValue
		{ get => _minValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _minValue = value; } }

		public double MaxValue
        { get => _maxValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _maxValue = value; } }

		public ValueMovementType ValueIndicator
        { get => _valueIndicator; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _valueIndicator = value; } }

		/// <summary>
		/// Stored exactly as given; no scaling, rounding or range check happens here.
		/// </summary>
		public decimal Percentage
        { get => _percentage; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _percentage = value; } }

		public decimal Amount
        { get => _amount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _amount = value; } }

		/// <summary>
		/// This is ready-made text, so changing AccountBalance or Amount does not update it; set it
		/// alongside them.
		/// </summary>
		public string TotalNetWorthValue
        { get => _totalNetWorthValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _totalNetWorthValue = value; } }

		public string Text
        { get => _text; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _text = value; } }

		public string BankAcronym
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// The list passed in is stored by reference, not copied, so points added to it later show
		/// through this property, but neither adding points nor assigning a new list raises
		/// PropertyChanged.
		/// </summary>
		public List<PfmNetworth> NetWorthChartData
		{ get => _netWorthChartData; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _netWorthChartData = value; } }

        public UberTileViewCellType ViewCellType
        { get => _viewCellType; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _viewCellType = value; } }

        public string AccountType
		{ get => _accountType; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountType = value; } }

		public string ProductType
		{ get => _accountproduct; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountproduct = value; } }

		/// <summary>
		/// AccountBalance is separate from Balance, AvailableBalance, CurrentBalance and
		/// FirstBalance below; setting one leaves the others as they were.
		/// </summary>
		public decimal AccountBalance
		{ get => _accountBalance; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountBalance = value; } }

		public string AccountNickname
        { get => _accountNickname; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountNickname = value; } }

		#endregion

		#region Ada Accessebility properties

		public string ADADescription
        { get => _adaDescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _adaDescription = value; } }

		/// <summary>
		/// AutomationId names the whole tile for UI tests and is distinct from TileAutomationId
		/// further down; setting one does not set the other.
		/// </summary>
		public string AutomationId
        { get => _automationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _automationId = value; } }

        public string LeftIconAutomationId
		{ get => _leftIconAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _leftIconAutomationId = value; } }

		public string RightIconAutomationId
		{ get => _rightIconAutomationId; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _rightIconAutomationId = value; } }
		#endregion

		public int Id
        { get => _id; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _id = value; } }

		/// <summary>
		/// Line colour for the tile, exposed for binding.
		/// </summary>
		public Color LineColor
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		/// <summary>
		/// Held as object, so a handler must cast it back to the type that was stored, and a cast
		/// to the wrong type throws InvalidCastException.
		/// </summary>
		private object _objectReference;
		/// <summary>
		/// The domain object behind the tile, passed back through ItemCommand.
		/// </summary>
		public object ObjectReference
        { get => _objectReference; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _objectReference = value; } }
		/// <summary>
		/// The command is only stored; this class never calls Execute or CanExecute on it, and a
		/// null value is kept as is.
		/// </summary>
		private System.Windows.Input.ICommand _itemCommand;
		public System.Windows.Input.ICommand ItemCommand
        { get => _itemCommand; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _itemCommand = value; } }

		#region Bank, borrow and demo tile properties

		// What the bank, borrow and demo uber tiles bind: their title, warning and alert, account number,
		// balances (each with its reloading flag), the tile's load state and its footer link.

		private string _mainTitle;
		/// <summary>
		/// SetProperty compares the new title with the stored one. If they differ, it stores the
		/// new title and raises PropertyChanged named MainTitle through the caller's member name.
		/// Assigning the same string again changes nothing and raises nothing.
		/// </summary>
		public string MainTitle { get => _mainTitle; set => SetProperty(ref _mainTitle, value); }

		private string _mainTitleAutomationId;
		/// <summary>
		/// Each visible part of the tile has its own automation id, so UI tests can find the title,
		/// warning, alert, account number and each balance separately; an id changes independently
		/// of the text it labels.
		/// </summary>
		public string MainTitleAutomationId { get => _mainTitleAutomationId; set => SetProperty(ref _mainTitleAutomationId, value); }

		private string _warningTitle;
		public string WarningTitle { get => _warningTitle; set => SetProperty(ref _warningTitle, value); }

		private string _warningTitleAutomationId;
		public string WarningTitleAutomationId { get => _warningTitleAutomationId; set => SetProperty(ref _warningTitleAutomationId, value); }

		private string _alertLabel;
		public string AlertLabel { get => _alertLabel; set => SetProperty(ref _alertLabel, value); }

		private string _alertLabelAutomationId;
		public string AlertLabelAutomationId { get => _alertLabelAutomationId; set => SetProperty(ref _alertLabelAutomationId, value); }

		private string _accountNumberLabel;
		/// <summary>
		/// AccountNumberLabel is the text shown and is not derived from AccountNumber below; a
		/// template reading both needs both set.
		/// </summary>
		public string AccountNumberLabel { get => _accountNumberLabel; set => SetProperty(ref _accountNumberLabel, value); }

		private string _accountNumberLabelAutomationId;
		public string AccountNumberLabelAutomationId { get => _accountNumberLabelAutomationId; set => SetProperty(ref _accountNumberLabelAutomationId, value); }

		private string _amountAutomationId;
		public string AmountAutomationId { get => _amountAutomationId; set => SetProperty(ref _amountAutomationId, value); }

		private string _availableBalanceDescription;
		/// <summary>
		/// A balance's caption and its amount are separate properties, so the description text
		/// comes from here and the number from AvailableBalance.
		/// </summary>
		public string AvailableBalanceDescription { get => _availableBalanceDescription; set => SetProperty(ref _availableBalanceDescription, value); }

		private string _availableBalanceDescriptionAutomationId;
		public string AvailableBalanceDescriptionAutomationId { get => _availableBalanceDescriptionAutomationId; set => SetProperty(ref _availableBalanceDescriptionAutomationId, value); }

		private string _availableBalanceAutomationId;
		public string AvailableBalanceAutomationId { get => _availableBalanceAutomationId; set => SetProperty(ref _availableBalanceAutomationId, value); }

		private string _currentBalanceDescription;
		public string CurrentBalanceDescription { get => _currentBalanceDescription; set => SetProperty(ref _currentBalanceDescription, value); }

		private string _currentBalanceDescriptionAutomationId;
		public string CurrentBalanceDescriptionAutomationId { get => _currentBalanceDescriptionAutomationId; set => SetProperty(ref _currentBalanceDescriptionAutomationId, value); }

		private string _currentBalanceAutomationId;
		public string CurrentBalanceAutomationId { get => _currentBalanceAutomationId; set => SetProperty(ref _currentBalanceAutomationId, value); }

		private string _firstBalanceLabel;
		public string FirstBalanceLabel { get => _firstBalanceLabel; set => SetProperty(ref _firstBalanceLabel, value); }

		private string _firstBalanceLabelAutomationId;
		public string FirstBalanceLabelAutomationId { get => _firstBalanceLabelAutomationId; set => SetProperty(ref _firstBalanceLabelAutomationId, value); }

		private string _firstBalanceAutomationId;
		public string FirstBalanceAutomationId { get => _firstBalanceAutomationId; set => SetProperty(ref _firstBalanceAutomationId, value); }

		private string _footerTitle;
		public string FooterTitle { get => _footerTitle; set => SetProperty(ref _footerTitle, value); }

		private string _footerAutomationId;
		public string FooterAutomationId { get => _footerAutomationId; set => SetProperty(ref _footerAutomationId, value); }

		private string _tileAutomationId;
		public string TileAutomationId { get => _tileAutomationId; set => SetProperty(ref _tileAutomationId, value); }

		private decimal _availableBalance;
		/// <summary>
		/// Equality here is decimal equality, which ignores trailing zeros. For example, setting
		/// 100.00 after 100 raises no change, and the stored value keeps its earlier form of 100.
		/// </summary>
		public decimal AvailableBalance { get => _availableBalance; set => SetProperty(ref _availableBalance, value); }

		private decimal _currentBalance;
		public decimal CurrentBalance { get => _currentBalance; set => SetProperty(ref _currentBalance, value); }

		private decimal _firstBalance;
		public decimal FirstBalance { get => _firstBalance; set => SetProperty(ref _firstBalance, value); }

		private bool _isReloadingAvailableBalance;
		/// <summary>
		/// The reloading flags are independent of the balances: assigning a new AvailableBalance
		/// does not clear IsReloadingAvailableBalance, so callers set each one themselves.
		/// </summary>
		public bool IsReloadingAvailableBalance { get => _isReloadingAvailableBalance; set => SetProperty(ref _isReloadingAvailableBalance, value); }

		private bool _isReloadingCurrentBalance;
		public bool IsReloadingCurrentBalance { get => _isReloadingCurrentBalance; set => SetProperty(ref _isReloadingCurrentBalance, value); }

		private CurrentViewState _viewState;
		/// <summary>
		/// A new tile stays at the default state until code assigns Success; assigning the current
		/// state again raises nothing.
		/// </summary>
		public CurrentViewState ViewState { get => _viewState; set => SetProperty(ref _viewState, value); }

		private System.Windows.Input.ICommand _footerCommand;
		public System.Windows.Input.ICommand FooterCommand { get => _footerCommand; set => SetProperty(ref _footerCommand, value); }

		private object _tag;
		/// <summary>
		/// Tag is a second untyped slot, separate from ObjectReference, and the two may hold
		/// different objects.
		/// </summary>
		public object Tag { get => _tag; set => SetProperty(ref _tag, value); }

		// The borrow tile's rows: title and subtitle (where the subtitle goes and how it is decorated),
		// background, icon, category and the vertical the row sums up.
		public string Title { get; set; }
		/// <summary>
		/// These borrow-tile properties and the bank-tile ones below are auto-properties, so
		/// changing them after binding raises no PropertyChanged.
		/// </summary>
		public string Subtitle { get; set; }
		public int SubtitlePosition { get; set; }
		/// <summary>
		/// Defaults to TextDecorations.None, the zero value, so the subtitle is undecorated unless
		/// set.
		/// </summary>
		public TextDecorations SubtitleTextDecorations { get; set; }
		public string Background { get; set; }
		public string IconSymbol { get; set; }
		public string Category { get; set; }
		/// <summary>
		/// Starts at the enum's zero member until assigned.
		/// </summary>
		public BorrorProductVerticalKey Verticaltype { get; set; }

		// The bank tile's rows: an account of the member's (what it allows, its states, its card),
		// or a shortcut of an account held elsewhere (its transfer buttons, texts and icons).
		public string IfStatement { get; set; }
		public bool IsDepositAccount { get; set; }
		public bool ShouldHideTransfers { get; set; }
		public string AccountTypeCode { get; set; }
		public string AccountNumber { get; set; }
		/// <summary>
		/// Null means no account id is known, which is kept apart from any real id value.
		/// </summary>
		public int? AccountId { get; set; }
		public string AccountAlias { get; set; }
		public System.DateTime? AccountOpenedDate { get; set; }
		public string RoutingNumber { get; set; }
		/// <summary>
		/// Null means no balance is known, unlike AccountBalance, which reads 0 when unset.
		/// </summary>
		public decimal? Balance { get; set; }
		public bool TransferTo { get; set; }
		public bool TransferFrom { get; set; }
		public bool BillPayment { get; set; }
		public bool RemoveProduct { get; set; }
		public bool ExternalAccount { get; set; }
		public bool Hold { get; set; }
		public bool AccountClosed { get; set; }
		public bool AccountInternal { get; set; }
		public bool DoNotDiplay { get; set; }
		public bool Restricted { get; set; }
		public bool AccountFrozen { get; set; }
		public bool ShouldHideMoveMoney { get; set; }
		public string ExternalBankIcon { get; set; }
		/// <summary>
		/// These nullable flags have three states (true, false, unset) and are separate from the
		/// plain TransferFrom and TransferTo flags above; nothing here derives one from the other.
		/// </summary>
		public bool? AllowTransferFrom { get; set; }
		public bool? AllowTransferTo { get; set; }
		public string ExternalAccountHolderName { get; set; }
		/// <summary>
		/// The account is stored by reference, so later changes made to that BankAccount object
		/// show through here.
		/// </summary>
		public Jalvitor.Udb.Models.Accounts.BankAccount Card { get; set; }
		public bool CardTransactionAllowed { get; set; }
		public string TransferFromText { get; set; }
		public string TransferFromIcon { get; set; }
		public System.Windows.Input.ICommand TransferFromClicked { get; set; }
		public string TransferToText { get; set; }
		public string TransferToIcon { get; set; }
		public System.Windows.Input.ICommand TransferToClicked { get; set; }
		/// <summary>
		/// Screen-reader text for the card, kept apart from the tile's ADADescription.
		/// </summary>
		public string ADACreditCardDescription { get; set; }
		/// <summary>The party the account belongs to, which the accounts held elsewhere name as theirs.</summary>
		public long? SourcePartyId { get; set; }

		#endregion

    }

	/// <summary>
	/// A tile's load state: loading while its data is fetched, success once it is shown.
	/// </summary>
	public enum CurrentViewState
	{
		/// <summary>
		/// Loading is the zero value, so default(CurrentViewState), and therefore a newly built
		/// tile's ViewState, is Loading.
		/// </summary>
		Loading,
		Success
	}
}
