using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Enums;

namespace Jalvitor.Udb.Mobile.Core.Models.ProductsAndServices
{
    /// <summary>
    /// A product's agreement as an area page shows it: the app's name for it, its name, its rows
    /// (each under the category its value names) and its categories (a name and the name shown).
    /// </summary>
    public sealed class ProductAgreement
    {
        public AgreementDisplayInfo AgreementDisplayInfo { get; set; }
    }

    public sealed class AgreementDisplayInfo
    {
        public string DisplayAppName { get; set; }
        public string DisplayName { get; set; }
        public List<AgreementInformationDisplayInformation> AgreementInformationDisplayInformations { get; set; } = new List<AgreementInformationDisplayInformation>();
        public List<AgreementDisplayInformation> AgreementDisplayInformations { get; set; } = new List<AgreementDisplayInformation>();
    }

    public sealed class AgreementInformationDisplayInformation
    {
        public string Title { get; set; }
        public string Value { get; set; }
        public string RowButtonTitle { get; set; }
    }

    public sealed class AgreementDisplayInformation
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// The page a row's request opens: its title and subtitle, whether it has a footer, and the
    /// kind of product.
    /// </summary>
    public sealed class CreateStockLoanModelQueryParameters
    {
        public string PageTitle { get; set; }
        public string PageSubTitle { get; set; }
        public bool IsFooterEnabled { get; set; }
        public ProductAndServiceTypes ProductAndServiceType { get; set; }
    }

    /// <summary>
    /// What a row's button asks for: the tapped row, the page its request opens and how it is made.
    /// </summary>
    public sealed class FinalActionResult
    {
        public bool IsRequestToBeModularFormBuildup { get; set; }
        public bool IsStockLoan { get; set; }
        public ProductServicesVerticalDisplayModel Model { get; set; }
        public CreateStockLoanModelQueryParameters QueryParameters { get; set; }
        public SecurityType SecurityType { get; set; }
        public string AppName { get; set; }
    }
}
