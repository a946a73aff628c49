using System;
using Jalvitor.Udb.Mobile.Core.Utilities.Attributes;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.JalvitorDeepLink
{
	/// <summary>
	/// The comment above each member except Unknown names its codes, nearly all ending in _CR,
	/// joined by "and" or a dash, with INTERNAL marked on some. Names shared with
	/// JalvitorBillboardPaths keep the same description but sit at other positions. For example,
	/// RewardsCheckingUtilizationSetUpDirectDeposit is 12 here and 9 there, so numbers must not be
	/// carried across the two enums. Relative paths keep plain spaces and mixed letter case, such
	/// as /products/bank/checking/rewards checking, while one absolute address writes its spaces as
	/// %20.
	/// </summary>
	public enum JalvitorCarouselPaths
	{
		//BUSIAGR_LNKANEXTACT_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkYourFirstAccountorLoan,

		//BUSIAGR_LNKNEXTACT_CR and BUSDUALBAN_LNKNEXTACT_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkAnotherAccountorLoan,

		//BUSIAGR_SGNCRTMON_CR
		[EnumDescription("/products/plan/financial management/credit score monitoring")] SignUpforCreditMonitoring,

		//BUSIAGR_VWNETWRTH_CR
		[EnumDescription("/dashboard/insights/*")] SeeYourNetWorth,

		//BUSIAGR_VWSAVDTLS_CR
		[EnumDescription("/dashboard/insights/networth/*")] SeeYourSavingsDetails,

		//BUSIAGR_VWEXPDTLS_CR
		[EnumDescription("/dashboard/insights/spending/*")] SeeYourSpendingDetails,

		//BUSDUALBAN_LNKNEXTACT_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkanAccountorLoan,

		//BUSDUALBAN_LNKDEP_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkaDepositAccount,

		//BUSDUALBAN_LNKLOAN_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkaLoan,

		//BUSDUALBAN_LNKINV_CR
		[EnumDescription("/dashboard/accountaggregation/*")] LinkanInvestAccount,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/dashboard/accountaggregation/*")] RewardsCheckingUtilizationLinkanAccount,

		//BUSDUALBAN_SETDIRDEP_CR
		[EnumDescription("/directdeposit/*")] SetUpDirectDeposit,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/directdeposit/*")] RewardsCheckingUtilizationSetUpDirectDeposit,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/directdeposit/*")] RewardsCheckingUtilizationUnder1500DirectDeposit,

		//BUSDUALBAN_MOBDEP_CR
		[EnumDescription("/makedeposit/*")] UseMobileDeposittoDepositYourChecks,

		//BUSDUALBAN_SETPAYMENT_CR
		[EnumDescription("/transfers/loanpayment/*")] SetUpAutomatedLoanPayments,

		//BUSDUALBAN_USEBILLPAY_CR
		[EnumDescription("/mybills/makepayment/*")] UseBillPayPayaBill,

		//BUSDUALBAN_UPDATECNTINFO_CR
		[EnumDescription("/userprofile/contactinfo/*")] KnownContactInformationOutofDate,

		//BUSDUALBAN_UPDATECNTINFOWARN_CR
		[EnumDescription("/userprofile/contactinfo/*")] CheckYourContactInformationToEnsureItsUpToDate,

		//BUSDUALBAN_SETUPWALLET_CR and BUSIAGR_SETUPWALLET_CR
		[EnumDescription("https://www.lender.example/Tools/Payment-Apps")] Setupdigitalwallet,

		//BUSDUALBAN_STEUPACTALRT_CR
		[EnumDescription("/alertsnotifications/myalerts/*")] SetUpAccountAlerts,

		//BUSIAGR_ALLOFRCR
		[EnumDescription("/all offers/*")] SeeAllOfYourOffers,

		//BUSIAGR_OPENACCT_CR
		[EnumDescription("/products/*")] OpenANewAccountOrApplyForALoan,

		//BUSDUALBAN_ACTVDC_CR
		[EnumDescription("/account/{accountnumber}/debitcardactivation/*")] ActivateYourDebitCard,

		//BUSDUALBAN_MANGEDC_CR
		[EnumDescription("/account/{accountnumber}/debitcardmanagement/*")] ManageYourDebitCard,

		//BUSDUALBAN_CONTACT_CR - BUSIAGR_CONTACT_CR
		[EnumDescription("/dashboard/evo/*")] HaveAQuestion,

		//BUSIAGR_TRADE_CR
		[EnumDescription("/products/invest/self-directed trading/self-directed trading")] MakeATrade,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/products/invest/self-directed trading/self-directed trading")] RewardsCheckingUtilizationWeRecommendSDT,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/products/invest/managed portfolios/managed portfolios")] RewardsCheckingUtilizationWeRecommendMP,

		//BUSDUALBAN_RAF_CR and BUSIAGR_RAF_CR
		[EnumDescription("https://www.lender.example/refer-a-friend?raf={CIF}")] ReferaFriend,

		//INTERNAL - BUSDUALBAN_UTILCHKREWARDS_CR
		[EnumDescription("/transfers/transferfunds/*")] RewardsCheckingUtilizationIncreaseYourBalancetoEarnMore,

		//INTERNAL - BUSDUALBAN_UTILSAV_CR
		[EnumDescription("/transfers/transferfunds/*")] SavingsUtilization515kBalance,

		//INTERNAL - BUSDUALBAN_UTILTLRC_CR
		[EnumDescription("/transfers/transferfunds/*")] TLRCUtilizationNotCarrying2xADB,

		//BUSIAGR_PLANNINGTOOL_CR and BUSDUALBAN_PLANNINGTLST_CR
		[EnumDescription("/plan/*")] UsePlannningToolsAllAccounts,

		//BUSIAGR_LINKEDIN_CR and BUSDUALBAN_LINKEDIN_CR
		[EnumDescription("https://www.linkedin.com/company/lenderportal/")] FollowonLinkedIn,

		//BUSIAGR_FACEBOOK_CR and BUSDUALBAN_FACEBOOK_CR
		[EnumDescription("https://www.facebook.com/LenderPortal/")] FollowonFacebook,

		//BUSIAGR_INSTAGRAM_CR and BUSDUALBAN_INSTAGRAM_CR
		[EnumDescription("https://www.instagram.com/lenderportal/")] FollowonInstagram,

		//BUSIAGR_BANKLIKEBOSS_CR and BUSDUALBAN_BANKLIKEBOSS_CR
		[EnumDescription("https://www.lender.example/blog/Bank-Like-a-Boss")] BankLikeaBoss,

		//BUSIAGR_EXPENSENKEEPER_CR and BUSDUALBAN_EXPENSENKEEPER_CR
		[EnumDescription("https://www.lender.example/blog/The-Ultimate-Secret-to-Keeping-Your-Expenses-in-Check-Account-Aggregators")] HowtoKeepYourExpensesinCheckAccountAggregators,

		//BUSIAGR_STAYFINANCIAL_CR and BUSDUALBAN_STAYFINANCIAL_CR
		[EnumDescription("https://www.lender.example/blog/Switching-Jobs-6-Steps-to-Staying-Financially-Organized")] SwitchingJobs6StepstoStayingFinanciallyOrganized,

		//BUSIAGR_HOMEBUYING_CR and BUSDUALBAN_HOMEBUYING_CR
		[EnumDescription("https://www.lender.example/blog/2022-Homebuying-Trend-Predictions")] HomebuyingTrendPredictions,

		//BUSIAGR_BROKEBUDGET_CR and BUSDUALBAN_BROKEBUDGET_CR
		[EnumDescription("https://www.lender.example/blog/How-to-Create-the-Perfect-Budget-That-Youll-Actually-Stick-To")] HowtoCreatethePerfectBudgetThatYoullActuallyStickTo,

		//BUSIAGR_PLANYDEBTFREE_CR and BUSDUALBAN_PLANYDEBTFREE_CR
		[EnumDescription("https://www.lender.example/blog/A-Personal-Loan-Can-Lift-the-Weight-of-Credit-Card-Debt")] APersonalLoanCanLifttheWeightofCreditCardDebt,

		//BUSIAGR_HOTMKTTIP_CR and BUSDUALBAN_HOTMKTTIP_CR
		[EnumDescription("https://www.lender.example/blog/Tips-for-Buying-a-Home-in-a-Hot-Housing-Market")] TipsforBuyingaHomeinaHotHousingMarket,

		//BUSIAGR_SAVINGRELATIVE_CR and BUSDUALBAN_SAVINGRELATIVE_CR
		[EnumDescription("https://www.lender.example/blog/How%20Much%20Money%20Should%20I%20Keep%20in%20Savings")] HowMuchMoneyShouldIKeepinSavings,

		//BUSIAGR_CRUSHINGFINGOALS_CR and BUSDUALBAN_CRUSHINGFINGOALS_CR
		[EnumDescription("https://www.lender.example/blog/How-to-Build-a-Roadmap-to-Crush-Your-Financial-Goals")] HowtoBuildaRoadmaptoCrushYourFinancialGoals,

		//BUSIAGR_STARTINVESTING_CR and BUSDUALBAN_STARTINVESTING_CR
		[EnumDescription("https://www.lender.example/blog/How-to-Start-Investing")] HowtoStartInvesting,

		//BUSIAGR_INFLATION_CR and BUSDUALBAN_INFLATION_CR
		[EnumDescription("https://www.lender.example/blog/Investing-Can-Beat-Inflation")] InvestingCanBeatInflation,

		//BUSIAGR_ACCTFITME_CR and BUSDUALBAN_ACCTFITME_CR
		[EnumDescription("https://www.lender.example/blog/What-Type-of-Retirement-Account-Is-Right-for-You")] WhatTypeofRetirementAccountIsRightforYou,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/APY-Calculator")] APYCalculator,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/Auto-Refi-Calculator")] AutoRefiCalculator,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/Mortgage-Calculator")] MortgageCalculator,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/Rent-or-Buy-Calculator")] RentorBuyCalculator,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/Personal-Loan-Calculator")] PersonalLoanCalculator,

		//BUSIAGR_TEAMTOOL_CR and BUSDUALBAN_TEAMTOOL_CR
		[EnumDescription("https://www.lender.example/Tools/Calculators/Retirement-Calculator")] RetirementCalculator,

		//BUSIAGR_PLANYPROFILE_CR and BUSDUALBAN_PLANYPROFILE_CR
		[EnumDescription("/userprofile/contactinfo/*")] FilloutyourProfile,

		//BUSIAGR_TRUSTANDWILL_CR and BUSDUALBAN_TRUSTANDWILL_CR
		[EnumDescription("https://trustandwill.com/partner")] PromoteTrustWill,

		//BUSIAGR_MORTGAGERATES_CR and BUSDUALBAN_MORTGAGERATES_CR
		[EnumDescription("https://www.lender.example/Blend-RMI")] CheckMortgageRates,

		//BUSIAGR_HOMEWRTH_CR and BUSDUALBAN_HOMEWRTH_CR
		[EnumDescription("https://www.lender.example/personal/mortgages/whats-my-home-worth")] Seewhatyourhomeisworth,

		//BUSIAGR_OPENACCT_CR and BUSDUALBAN_OPENACCT_CR
		[EnumDescription("/products/*")] OpenanAccountorLoan,

		//BUSIAGR_DEP_CR
		[EnumDescription("/products/bank/*")] OpenaDepositAccount,

		//BUSIAGR_BOR_CR
		[EnumDescription("/products/borrow/*")] ApplyforaLoan,

		//BUSIAGR_INV_CR
		[EnumDescription("/products/invest/*")] OpenanInvestAccount,

		//BUSDUALBAN_REWCHK_CR
		[EnumDescription("/products/bank/checking/rewards checking")] LearnMoreaboutRewardsChecking,

		//BUSIAGR_PERLN_CR and BUSDUALBAN_PERLN_CR
		[EnumDescription("/products/borrow")] LearnMoreaboutPersonalLoans,

		/// <summary>
		/// Unknown is the last member at 65 and carries no path. Inserting an entry anywhere above
		/// it renumbers Unknown and every later member, so any value saved or exchanged as a number
		/// would then resolve to a different entry.
		/// </summary>
		[EnumDescription("Unknown Page")] Unknown
	};
}
