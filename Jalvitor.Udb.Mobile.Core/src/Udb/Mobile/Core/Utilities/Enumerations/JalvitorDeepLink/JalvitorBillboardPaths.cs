using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.JalvitorDeepLink
{
    /// <summary>
    /// The comment above each member except Unknown lists the codes it covers, all ending in _CB,
    /// with a dash between two codes and INTERNAL or EXTERNAL noted on some. Several names also
    /// appear in JalvitorCarouselPaths with the same description but a different number.
    /// ReferaFriend is 34 here and 29 there, and RewardsCheckingUtilizationSetUpDirectDeposit is 9
    /// here and 12 there. Casting a value from one enum to the other therefore lands on the wrong
    /// member, while matching by name keeps them paired. The ReferaFriend description carries a
    /// {CIF} token in its query that stays literal text.
    /// </summary>
    public enum JalvitorBillboardPaths
    {
		//BUSDUALBAN_PREM_CB
		[EnumDescription("/Products/Bank/Premier/Private Client Banking")] PremierPrivateClientBanking,

		//BUSIAGR_PREM_CB
		[EnumDescription("/Products/Bank/Premier/Private Client Banking")] UpgradetoPremierPrivateClientBanking,

		//BUSDUALBAN_CHKREWARDS_CB - TLRC_CHKREWARDS_5000LOAN_CB
		[EnumDescription("/Products/Bank/Checking/Rewards Checking")] RewardsChecking,

		//BUSDUALBAN_CHKREWARDS_TLRC_CB
		[EnumDescription("/Products/Bank/Checking/TotalLoan Rewards Checking")] TotalLoanRewardsChecking,

		//BUSDUALBAN_CHECKGOLD_CB - BUSIAGR_CHECKGOLD_CB
		[EnumDescription("/Products/Bank/Checking/Golden Checking")] GoldenChecking,

		//BUSDUALBAN_CHECKESSENTIAL_CB
		[EnumDescription("/Products/Bank/Checking/Essential Checking")] EssentialChecking,

		//BUSDUALBAN_SAVHY_CB
		[EnumDescription("/Products/Bank/Savings/High Yield Savings")] HighYieldSavings,

		//BUSDUALBAN_MMHY_CB
		[EnumDescription("/Products/Bank/Savings/High Yields Money Market")] HighYieldMoneyMarket,

		//BUSDUALBAN_CD_CB
		[EnumDescription("/Products/Bank/Savings/Certificate of Deposit CDs")] CDs,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/directdeposit/*")] RewardsCheckingUtilizationSetUpDirectDeposit,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/directdeposit/*")] RewardsCheckingUtilizationUnder1500DirectDeposit,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/dashboard/accountaggregation/*")] RewardsCheckingUtilizationLinkanAccount,

		//EXTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/products/invest/self-directed trading/self-directed trading")] RewardsCheckingUtilizationWeRecommendSDT,

		//EXTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/products/invest/managed portfolios/managed portfolios")] RewardsCheckingUtilizationWeRecommendMP,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CB
		[EnumDescription("/transfers/transferfunds/*")] RewardsCheckingUtilizationIncreaseYourBalancetoEarnMore,

		//INTERNAL - BUSDUALBAN_UTILSAV_CB
		[EnumDescription("/transfers/transferfunds/*")] SavingsUtilization515kBalance,

		//INTERNAL - BUSDUALBAN_UTILTLRC_CB
		[EnumDescription("/transfers/transferfunds/*")] TLRCUtilizationNotCarrying2xADB,

		//SBB_CB
		[EnumDescription("https://www.lender.example/Business/Small-Business-Banking")] SmallBusinessBanking,

		//BUSIAGR_INVSDT_CB - BUSDUALBAN_INVSDT_CB
		[EnumDescription("/Products/Invest/Self-Directed Trading/Self-Directed Trading")] InvestSelfDirectedTradingSDT,

		//BUSIAGR_INVMP_CB - BUSDUALBAN_INVMP_CB
		[EnumDescription("/Products/Invest/Managed Portfolios/Managed Portfolios")] InvestManagedPortfoliosMP,

		//BUSIAGR_INVAE_CB - BUSDUALBAN_INVAE_CB
		[EnumDescription("/Products/Invest/Self-Directed Trading/Jalvitor Elite")] InvestElite,

		//BUSDUALBAN_MORTGAGE_CB
		[EnumDescription("https://www.lender.example/Personal/Mortgages")] MortgageGeneral,

		//BUSDUALBAN_MORTGAGE_PUR_RT_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Home Refinance")] MortgageRefinanceRateTerm,

		//BUSDUALBAN_MORTGAGE_PUR_CC_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Home Refinance")] MortgageRefinanceDebtConsolidation,

		//BUSDUALBAN_MORTGAGE_PUR_CPAL_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Home Refinance")] MortgageRefinanceConsolidationofanJalvitorPersonalLoan,

		//BUSDUALBAN_MORTGAGE_PUR_CO_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Home Refinance")] MortgageRefinanceCashOut,

		//BUSDUALBAN_MORTGAGE_BUY_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Home Refinance")] MortgagePurchase,

		//BUSDUALBAN_MORTGAGE_PTOOLS_CB
		[EnumDescription("https://www.lender.example/personal/mortgages/whats-my-home-worth")] MortgageUsetheXomePropertyTools,

		//BUSDUALBAN_PERSLOAN_CB
		[EnumDescription("/products/borrow")] PersonalLoansGeneral,

		//BUSDUALBAN_PERSLOAN_DC_CB
		[EnumDescription("/products/borrow/personal loans/debt consolidations")] PersonalLoansForDebtConsolidation,

		//BUSDUALBAN_PERSLOAN_HI_CB
		[EnumDescription("/products/borrow/personal loans/home improvement")] PersonalLoansForHomeImprovement,

		//BUSDUALBAN_AUTO_REF_AUTOL_CB
		[EnumDescription("/products/borrow/auto loans/auto refinance")] AutoRefinance,

		//BUSDUALBAN_AUTO_PUR_AUTOL_CB
		[EnumDescription("/products/borrow/auto loans/auto purchase")] AutoPurchase,

		//BUSDUALBAN_WILL_CB
		[EnumDescription("http://www.trustandwill.com/partner")] TrustWill,

		//BUSDUALBAN_RAF_CB
		[EnumDescription("https://www.lender.example/refer-a-friend?raf={CIF}")] ReferaFriend,

		//BUSIAGR_VIEWALL_CB
		[EnumDescription("/all offers")] ViewAllOffers,

		//PRE_AUTO_REFI_CB
		[EnumDescription("/products/borrow/auto loans/auto refinance")] PesonalizedAutoRefinanceOffer,

		//BUSDUALBAN_HOMEEQUITY_RT_MORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiRateTermMortgageCustomer,

		//BUSDUALBAN_HOMEEQUITY_RT_NONMORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiRateTermNONMortgageCustomer,

		//BUSDUALBAN_HOMEEQUITY_DC_MORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiDebtConsolMortgageCustomer,

		//BUSDUALBAN_HOMEEQUITY_DC_NONMORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiDebtConsolNONMortgageCustomer,

		//BUSDUALBAN_HOMEEQUITY_CKG_MORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiCashOutMortgageCustomer,

		//BUSDUALBAN_HOMEEQUITY_CO_NONMORTGAGE_CB
		[EnumDescription("/Products/Borrow/Mortgage Loans/Compass Home Refinance")] CompassRefiCashOutNONMortgageCustomer,

		//BUSDUALBAN_PAGE_30_CB
		[EnumDescription("https://www.lender.example/Customer-Support/Personal-Support/New-Account-Guide")] RefertotheNewCustomerresourcepage,

		/// <summary>
		/// Unknown is the last member, at value 44, so inserting an entry above it renumbers
		/// Unknown and every member after the insertion point. Any number for these members that is
		/// stored or sent elsewhere would then point at a different entry. Its description is not a
		/// path and names no destination.
		/// </summary>
		[EnumDescription("Unknown Page")] Unknown
	}
}
