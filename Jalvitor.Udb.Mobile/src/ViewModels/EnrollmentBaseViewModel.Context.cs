using System.Windows.Input;
using Xamarin.Forms;

namespace Jalvitor.Udb.Mobile.ViewModels
{
    /// <summary>
    /// The enrollment's shared context the trading steps read once it is populated (the product chosen and the catalog's
    /// features), and the command that runs a step's start again.
    /// </summary>
    public partial class EnrollmentBaseViewModel
    {
        /// <summary>The product and catalog of the application in progress (null until the enrollment fills it).</summary>
        protected EnrollmentContext EnrollmentContext { get; set; }

        /// <summary>Runs the step's <c>Initialize</c> again (a failed load's retry).</summary>
        public ICommand InitializeCommand => new Command(Initialize);
    }

    /// <summary>The product chosen and the trading catalog's features.</summary>
    public sealed class EnrollmentContext
    {
        public EnrollmentContextProduct Product { get; set; }
        public EnrollmentContextCatalog Catalog { get; set; }
    }

    /// <summary>The product chosen: the investment profile's type and access it is applied for.</summary>
    public sealed class EnrollmentContextProduct
    {
        public InvestmentProfileTypeAccess InvestmentProfileTypeApplication { get; set; }
    }

    /// <summary>The trading catalog's features (Jalvitor Elite, margin, options).</summary>
    public sealed class EnrollmentContextCatalog
    {
        public CatalogFeature JalvitorElite { get; set; }
        public CatalogFeature Margin { get; set; }
        public CatalogFeature Options { get; set; }
    }

    /// <summary>A feature of the catalog: whether it is offered, and the profile type and access it applies to.</summary>
    public sealed class CatalogFeature
    {
        public bool? Enabled { get; set; }
        public InvestmentProfileTypeAccess Type { get; set; }
    }

    /// <summary>An investment profile's type and access.</summary>
    public sealed class InvestmentProfileTypeAccess
    {
        public string Type { get; set; }
        public string Access { get; set; }
    }
}
