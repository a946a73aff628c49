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
	public class UberTileItemObservableModel : ObservableObject
    {
        #region Fields

        private string _accountType;
        /// <summary>
        /// Backs ProductType, even though the field name differs from the property name.
        /// </summary>
        private string _accountproduct;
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

        private decimal _accountBalance;
        private decimal _amount;
        private decimal _percentage;

        /// <summary>
        /// Chart axis bounds, kept as double to match the chart data.
        /// </summary>
        private double _minValue;
        private double _maxValue;

        private int _id;

        private bool _hasCustomLeftIcon;
        private bool _isOnlyTransfer;
        private bool _isRiaAccount;
        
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

		public double MinValue
		{ get => _minValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _minValue = value; } }

		public double MaxValue
        { get => _maxValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _maxValue = value; } }

		public ValueMovementType ValueIndicator
        { get => _valueIndicator; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _valueIndicator = value; } }

		public decimal Percentage
        { get => _percentage; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _percentage = value; } }

		public decimal Amount
        { get => _amount; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _amount = value; } }

		public string TotalNetWorthValue
        { get => _totalNetWorthValue; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _totalNetWorthValue = value; } }

		public string Text
        { get => _text; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _text = value; } }

		public string BankAcronym
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public List<PfmNetworth> NetWorthChartData
		{ get => _netWorthChartData; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _netWorthChartData = value; } }

        public UberTileViewCellType ViewCellType
        { get => _viewCellType; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _viewCellType = value; } }

        public string AccountType
		{ get => _accountType; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountType = value; } }

		public string ProductType
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal AccountBalance
		{ get => _accountBalance; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountBalance = value; } }

		public string AccountNickname
        { get => _accountNickname; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _accountNickname = value; } }

		#endregion

		#region Ada Accessebility properties

		public string ADADescription
        { get => _adaDescription; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _adaDescription = value; } }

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

		private object _objectReference;
		/// <summary>
		/// The domain object behind the tile, passed back through ItemCommand.
		/// </summary>
		public object ObjectReference
        { get => _objectReference; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _objectReference = value; } }
		private System.Windows.Input.ICommand _itemCommand;
		public System.Windows.Input.ICommand ItemCommand
        { get => _itemCommand; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { _itemCommand = value; } }
    }
}
