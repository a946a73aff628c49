/*
 * Maps each deep-link target to the text in its Description attribute. Most texts are paths such
 * as "/transfers/transferfunds", some include a query string or spaces, and two are plain labels.
 * Values are implicit and count from 0 at Home, so inserting a member renumbers every member after
 * it. Several texts repeat, or differ only in letter case, so a lookup from text to member cannot
 * always find one member.
 */
using System.ComponentModel;

namespace Jalvitor.Udb.Mobile.Utilities.Enumerations
{
    public enum DeepLinkPageEnum
    {
        /// <summary>
        /// Home is 0, so default(DeepLinkPageEnum) and any unset value read as Home.
        /// </summary>
        [Description("/home")]
        Home,

        [Description("/home/accounts")]
        Accounts,

        [Description("/dashboard/accounts")]
        DashboardAccounts,

        /// <summary>
        /// Has the same text as MakeAPayment further down. A lookup from "/mybills/makepayment"
        /// back to a member cannot tell the two apart, so the result depends on how that lookup
        /// chooses.
        /// </summary>
        [Description("/mybills/makepayment")]
        MakePayment,

        /// <summary>
        /// Shares "/makedeposit" with UseMobileDeposit, a pair like MakePayment and MakeAPayment.
        /// </summary>
        [Description("/makedeposit")]
        MakeDeposit,

        [Description("/transfers/transferfunds")]
        TransferFunds,

        [Description("/transfers/wire-transfers")]
        WireTransfer,

        [Description("/messages/inbox")]
        Inbox,

        [Description("/userprofile/signinandsecurity")]
        SignInAndSecurity,

        [Description("/userprofile/directdeposit")]
        DirectDepositProfileMenu,

        /// <summary>
        /// Shares "/directdeposit" with SignUpforDirectDeposit. DirectDepositProfileMenu is
        /// different because of its "/userprofile" prefix.
        /// </summary>
        [Description("/directdeposit")]
        DirectDepositPage,

        [Description("/transfers/loanpayment")]
        LoanPayment,

        [Description("/auth/forgotpassword")]
        ForgotPassword,

        [Description("/auth/forgotusername")]
        ForgotUsername,

        /// <summary>
        /// This is the only auth path with a capital letter, so an ordinal, case-sensitive
        /// comparison with "/auth/unlock" does not match it.
        /// </summary>
        [Description("/auth/Unlock")]
        Unlock,

        [Description("/auth/resetpassword")]
        ResetPassword,

        [Description("/auth/login")]
        AuthLogin,

        [Description("/welcome/login")]
        WelcomeLogin,

        [Description("/login")]
        Login,

        [Description("/alertsnotifications/myalerts")]
        Alerts,

        /// <summary>
        /// The text is a label, not a path, and its value is 20, not 0. Counting from Home at 0
        /// down to Unknown gives 20.
        /// </summary>
        [Description("Unknown Page")]
        Unknown,

        [Description("/invest")]
        Invest,

        /// <summary>
        /// The download-app entries keep their feature in the query string, so telling them apart
        /// needs the text after "?" as well as the path.
        /// </summary>
        [Description("/download-app?feature=return-to-application")]
        ReturntoYourMobileApplication,

        [Description("/download-app?feature=signup-credit-score")]
        SignUpforCreditScoreMonitoring,

        /// <summary>
        /// Differs from SignUpforCreditScoreMonitoring only by the slash before "?". An exact match
        /// keeps the two apart; trimming slashes would merge them.
        /// </summary>
        [Description("/download-app/?feature=signup-credit-score")]
        SignUpforCreditScoreMonitoringPendo,

        [Description("/download-app?feature=view-credit-score")]
        ViewYourCreditScoreReport,

        /// <summary>
        /// Starts with a capital D, unlike DashboardAccounts and Spending, which use "/dashboard".
        /// </summary>
        [Description("/Dashboard/accountAggregation?flow=aggregation")]
        LinkanAccountPFM,

        [Description("/userprofile/contactinfo")]
        UpdateYourProfileContactInfo,

        [Description("/download-app?feature=view-your-offers")]
        ViewYourOffers,

        [Description("/directdeposit")]
        SignUpforDirectDeposit,

        [Description("/mybills/makepayment")]
        MakeAPayment,

        [Description("/makedeposit")]
        UseMobileDeposit,

        [Description("/download-app?feature=setup-biometrics")]
        SetUpBiometrics,

        /// <summary>
        /// The spaces stay in the text as written. A comparison with a percent-encoded path such as
        /// "/refer%20a%20friend" only matches after decoding.
        /// </summary>
        [Description("/refer a friend")]
        ReferAFriend,

        [Description("/help center/ask evo")]
        Evo,

        [Description("/billpay/welcome")]
        BillPayFirstTimeSetupAddRecipient,

        [Description("/dashboard/insights/networth")]
        PFMCashInvestmentsDetailsPageinApp,

        [Description("/download-app?feature=view-plan-tab")]
        Plan,

        [Description("/bank")]
        Bank,

        [Description("/borrow")]
        Borrow,
        [Description("/products")]
        General,

        /// <summary>
        /// These four bundle paths begin with "/Products", capital P, while the menu and product
        /// paths below begin with "/products". Case matters in an ordinal comparison.
        /// </summary>
        [Description("/Products/Jalvitor Bundles/Select Bundle")]
        SelectBundle,
        [Description("/Products/Jalvitor Bundles/Value Bundle")]
        ValueBundle,
        [Description("/Products/Jalvitor Bundles/Advantage Bundle")]
        AdvantageBundle,
        /// <summary>
        /// GenericBundle's text is a prefix of the three bundle texts before it, so a starts-with
        /// match on it also accepts those three.
        /// </summary>
        [Description("/Products/Jalvitor Bundles")]
        GenericBundle,

        /// <summary>
        /// Each Menu text is a prefix of the product paths under it; "/products/bank" begins every
        /// bank product's text, for example. General's "/products" is a prefix of all of them.
        /// </summary>
        [Description("/products/plan")]
        MenuPlan,
        [Description("/products/bank")]
        MenuBank,
        [Description("/products/borrow")]
        MenuBorrow,
        [Description("/products/invest")]
        MenuInvest,

        [Description("/products/plan/financial management/trust and will")]
        TrustandWill,

        [Description("/products/bank/checking/rewards checking")]
        RewardsChecking,
        [Description("/products/bank/checking/essential checking")]
        EssentialChecking,
        [Description("/products/bank/checking/cashBack checking")]
        CashBackChecking,
        [Description("/products/bank/checking/totalLoan rewards checking")]
        TotalLoanRewardsChecking,
        [Description("/products/bank/checking/first checking")]
        FirstChecking,
        [Description("/products/bank/checking/golden checking")]
        GoldenChecking,
        [Description("/products/bank/savings/high yields money market")]
        HighYieldsMoneyMarket,
        [Description("/products/bank/checking/investor checking")]
        InvestorChecking,
        [Description("/products/bank/checking/first savings")]
        FirstSavings,
        [Description("/products/bank/checking/world checking")]
        WorldChecking,
        [Description("/products/bank/checking/select checking")]
        SelectChecking,
        [Description("/products/bank/checking/insureguard+")]
        InsureGuard,
        [Description("/products/bank/savings/select savings")]
        SelectSavings,
        [Description("/products/bank/savings/high yield savings")]
        HighYieldSavings,
        [Description("/products/bank/savings/select money market")]
        SelectMoneyMarket,
        [Description("/products/bank/savings/certificate of deposit cds")]
        CertificateofDepositCDs,
        [Description("/products/bank/premier/private client banking")]
        PrivateClientBanking,
        [Description("/products/bank/mortgage loans/home purchase")]
        HomePurchase,
        [Description("/products/bank/mortgage loans/home refinance")]
        HomeRefinance,
        [Description("/products/borrow/personal loans/debt consolidations")]
        DebtConsolidations,
        [Description("/products/borrow/personal loans/home improvement")]
        HomeImprovement,
        [Description("/products/borrow/personal loans/major purchases")]
        MajorPurchases,
        [Description("/products/borrow/auto loans/auto purchase")]
        AutoPurchase,
        [Description("/products/borrow/auto loans/auto refinance")]
        AutoRefinance,
        [Description("/products/invest/self-directed tradingSelf-directed trading")]
        SelfDirectedTrading,
        [Description("/products/invest/self-directed trading/jalvitor elite")]
        JalvitorElite,
        [Description("/products/invest/managed portfolios/managed portfolios")]
        ManagedPortfolios,
        [Description("/products/invest/retirement/taditional ira")]
        TaditionalIRA,
        [Description("/products/invest/retirement/roth ira")]
        RothIRA,

        [Description("/udb/vertical/invest")]
        VerticalInvest,

        [Description("/udb/megamenu")]
        MegaMenu,

        [Description("/udb/megamenu/helpcenter")]
        HelpCenter,

        /// <summary>
        /// A plain label like Unknown's text, not a path.
        /// </summary>
        [Description("Open link in Browser Page")]
        OpenBrowserLink,

        [Description("/dashboard/insights/spending")]
        Spending,
        /// <summary>
        /// SavingsDetails holds the highest value. A member added after it takes the next number
        /// without shifting any other member.
        /// </summary>
        [Description("/download-app?feature=view-savings-details")]
        SavingsDetails
    }
}
