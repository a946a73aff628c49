namespace Jalvitor.Udb.Models.Accounts.Enums;

/// <summary>
/// Ownership kinds for brokerage accounts. The explicit numbers are the stored and exchanged
/// values, so existing entries must not be renumbered; add new kinds at the end.
/// </summary>
public sealed class UdbClearingAccountType
{
    public enum ClearingAccountType
    {
        Individual = 0,
        JointCommunityProperty = 1,
        JointCommunityPropertyWithRos = 2,
        JointTenantsInCommon = 3,
        JointTenantsByEntirety = 4,
        JointTenantsWithRos = 5,
        CustodialUgma = 6,
        CustodialUtma = 7,
        TrustRevocable = 8,
        TrustIrrevocable = 9,
        SoleProprietor = 10,
        CorporationCCorp = 11,
        CorporationSCorp = 12,
        Llc = 13,
        NonProfit = 14,
        Partnership = 15,
        EstateAdministrator = 16,
        EstateRepresentative = 17,
        EstateExecutor = 18,
        /// <summary>
        /// Values 19 to 24 are the IRA kinds and 25 to 29 the employer retirement plans; code
        /// grouping by range relies on this ordering.
        /// </summary>
        IraRoth = 19,
        IraTraditional = 20,
        IraRollover = 21,
        IraSep = 22,
        IraSimple = 23,
        IraCoverdell = 24,
        RetirementProfitSharingPlan = 25,
        RetirementMoneyPurchasePlan = 26,
        Retirement403B = 27,
        Retirement401K = 28,
        RetirementNonJalvitor = 29,
        Other = 30,
        /// <summary>
        /// The kinds the saving and investing chart groups the trading accounts by: a joint brokerage account, a
        /// savings one, and a non-custodial brokerage one.
        /// </summary>
        Joint = 31,
        ISavings = 32,
        BrokerageNonCustodialAccount = 33
    }
}
