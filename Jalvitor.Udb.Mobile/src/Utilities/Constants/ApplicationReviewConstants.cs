using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models;

namespace Jalvitor.Udb.Mobile.Utilities.Constants
{
    /// <summary>
    /// The application details screen's row and header texts, each valued by its name (the text
    /// store's entry).
    /// </summary>
    public static class StringsHelper
    {
        public const string PortfolioAllocation = nameof(PortfolioAllocation);
        public const string EstimatedAnnualReturn = nameof(EstimatedAnnualReturn);
        public const string TotalAnnualEstimatedAnnualFees = nameof(TotalAnnualEstimatedAnnualFees);
        public const string TotalAnnualFeeAllAccounts = nameof(TotalAnnualFeeAllAccounts);
        public const string InitialAnnualFeesEstimate = nameof(InitialAnnualFeesEstimate);
        public const string AnnualFeesForMAE = nameof(AnnualFeesForMAE);
        public const string MaximumAnnualIncreaseInFees = nameof(MaximumAnnualIncreaseInFees);
        public const string AdviceOffering = nameof(AdviceOffering);
        public const string PortfolioOverviewText = nameof(PortfolioOverviewText);
        public const string GoBack = nameof(GoBack);
    }

    /// <summary>
    /// The session's look-up lists an application's codes are read against: civil statuses and
    /// the relationships between applicants (code and description; nothing fills them yet).
    /// </summary>
    public static class MobileSessionVariables
    {
        public static List<ItemPicker<string>> ApplicantCivilStatusList { get; set; } = new List<ItemPicker<string>>();
        public static List<ItemPicker<string>> ApplicantRelationshipTypeList { get; set; } = new List<ItemPicker<string>>();
    }
}
