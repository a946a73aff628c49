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
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public double MinValue
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public double MaxValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public ValueMovementType ValueIndicator
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal Percentage
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal Amount
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string TotalNetWorthValue
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string Text
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string BankAcronym
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public List<PfmNetworth> NetWorthChartData
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public UberTileViewCellType ViewCellType
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string AccountType
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string ProductType
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public decimal AccountBalance
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string AccountNickname
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		#endregion

		#region Ada Accessebility properties

		public string ADADescription
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string AutomationId
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

        public string LeftIconAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

		public string RightIconAutomationId
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		#endregion

		public int Id
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }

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
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
		private System.Windows.Input.ICommand _itemCommand;
		public System.Windows.Input.ICommand ItemCommand
        { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set { } }
    }
}
