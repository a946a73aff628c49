namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// Central source for all tabs. This eliminates "hardcoded" values everywhere else.
	/// </summary>
	public enum TabEnum
	{
		/// <summary>
		/// Values start at 1 and match the tab menu option numbers in the comments, so 0 is no tab
		/// and these numbers must stay fixed.
		/// </summary>
		Home = 1, //Home Tab - Hot Button (TAB_MENU_OPTION_HOME: 1)
		Bank = 2, //Bank Tab  - Normal Button (TAB_MENU_OPTION_BANK: 2)
		Borrow = 3, //Borrow Tab - Normal Button (TAB_MENU_OPTION_BORROW: 3)
		Invest = 4, //Invest Tab - Normal Button (TAB_MENU_OPTION_INVEST: 4)
		Plan = 5, //Plan Tab - Normal Button (TAB_MENU_OPTION_PLAN: 5)
		Accounts, //Accounts vertical (no tab menu option of its own)
	}
}
