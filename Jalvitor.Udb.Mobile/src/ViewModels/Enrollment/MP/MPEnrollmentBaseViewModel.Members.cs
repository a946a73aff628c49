using System;
using System.Collections.Generic;
using Jalvitor.Udb.Models.Enrollment.ManagedPortfolio;

namespace Jalvitor.Udb.Mobile.ViewModels.Enrollment.MP
{
    public partial class MPEnrollmentBaseViewModel
    {
        /// <summary>The managed portfolio application in progress: empty (unsaved) until a step fills it.</summary>
        private readonly MPEnrollmentApplication _enrollmentApplication = new MPEnrollmentApplication();

        /// <summary>The investor's profile, whose links name the catalogs; set by the step that reads it.</summary>
        private InvestmentProfileApplication _investorProfile = new InvestmentProfileApplication();
    }

    /// <summary>
    /// A managed portfolio application: its id once saved (empty before) and its investment (the profile application it
    /// goes to and the product added).
    /// </summary>
    public sealed class MPEnrollmentApplication
    {
        public Guid Id { get; set; }
        public MPInvestment Investment { get; set; } = new MPInvestment();
    }

    public sealed class MPInvestment
    {
        public MPInvestmentProfile InvestmentProfile { get; set; } = new MPInvestmentProfile();
        public string AddProduct { get; set; }
    }

    public sealed class MPInvestmentProfile
    {
        public Guid InvestmentProfileDestinationApplicationId { get; set; }
    }

    /// <summary>The application kept in memory while it is not saved: its risk survey's answers.</summary>
    public static class Application
    {
        public static List<ApplicationPortfolioAnswer> RiskSurveyResponse { get; } = new List<ApplicationPortfolioAnswer>();
    }
}
