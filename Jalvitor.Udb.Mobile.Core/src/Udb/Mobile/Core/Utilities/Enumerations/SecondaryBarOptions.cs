namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// This enumeration is used to tell the Model which secondary
	/// menu item to load.
	/// </summary>
	public enum SecondaryBarOptions
	{
		//Plan section - total 4
		PlanAggregate,
		/// <summary>
		/// Members have no explicit values, so each number follows this order across all four
		/// sections; reordering or inserting shifts every value after it.
		/// </summary>
		PlanSetGoals,
		PlanAlertsMessages,
		PlanBudget,
		//Bank section - total 7
		BankDeposit,
		BankMoveMoney,
		BankFindATM,
		BankCardManager,
		BankBillPay,
		BankAlertsMessages,
		BankStatements,
		//Borrow section - total 4
		BorrowPayment,
		BorrowCreditCheck,
		BorrowStatements,
		BorrowAlerts,
		//Invest section - total 8
		InvestTrade,
		InvestSearchStocks,
		InvestFundAccounts,
		InvestMoveMoney,
		InvestOrders,
		InvestResearch,
		InvestStatements,
		InvestAlerts
	};
}
