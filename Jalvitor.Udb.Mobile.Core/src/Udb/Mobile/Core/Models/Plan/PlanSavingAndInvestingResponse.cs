using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.AccountAggregation.PFM;
using Jalvitor.Udb.Models.Accounts;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds savings and investing results for the saving view. The members its readers use read back; the
    /// others are write-only.
    /// </summary>
    public sealed partial class PlanSavingAndInvestingResponse
    {
        /// <summary>The saving and investing plans answered (their accounts and settlements).</summary>
        public SavingAndInvestingPlans savingAndInvestingPlans { get; set; }

        #region accounts
        BankAccountsResponse savingAccountResponse;
        public BankAccountsResponse SavingAccountResponse { set => savingAccountResponse = value; }


        InvestAccountResponse investAccountResponse;
        public InvestAccountResponse InvestAccountResponse { get => investAccountResponse; set => investAccountResponse = value; }

        #endregion

        #region pfm
        PfmCategoriesResponse categoriesResponse;
        public PfmCategoriesResponse CategoriesResponse { set => categoriesResponse = value; }


        PfmTransactionsResponse transactionsResponse;
        public PfmTransactionsResponse TransactionsResponse { set => transactionsResponse = value; }


        List<string> allAccounts;
        public List<string> AllAccounts { get => allAccounts; set => allAccounts = value; }


        PfmNetworthResponse pfmNetworthResponse;
        public PfmNetworthResponse PfmNetworthResponse { get => pfmNetworthResponse; set => pfmNetworthResponse = value; }


        /// <summary>
        /// Stays false unless a caller sets it.
        /// </summary>
        bool hasAccounts;
        public bool HasAccounts
        {
            set => hasAccounts = value;
        }
        #endregion

        #region chart
        /// <summary>The saving and investing chart's plans by tab (net worth, savings, investments, retirement), and the period asked.</summary>
        public SavingInvestingChartPlan PlanNetworth { get; set; } = new SavingInvestingChartPlan();
        public SavingInvestingChartPlan PlanSavings { get; set; } = new SavingInvestingChartPlan();
        public SavingInvestingChartPlan PlanInvestments { get; set; } = new SavingInvestingChartPlan();
        public SavingInvestingChartPlan PlanRetirement { get; set; } = new SavingInvestingChartPlan();
        public NetworthInterval PeriodRequested { get; set; }
        #endregion

        #region other
        /// <summary>
        /// The milestone identifiers are Guid values, unlike the account identifiers, which are
        /// strings.
        /// </summary>
        List<Guid> mileStoneIds;
        public List<Guid> MileStoneIds { set => mileStoneIds = value; }
        #endregion
    }

    /// <summary>A tab's plan on the saving and investing chart: its points, and the date its accounts are aggregated since.</summary>
    public sealed class SavingInvestingChartPlan
    {
        public List<PfmNetworth> PfmNetworth { get; set; } = new List<PfmNetworth>();
        public DateTime AggregatedSince { get; set; }
    }
}
