using System;
using System.Collections.Generic;
using System.Globalization;
using Jalvitor.Udb.Mobile.Core.Models.Cache;

namespace Jalvitor.Udb.Models.Enrollment.ManagedPortfolio
{
    /// <summary>
    /// An investment profile application: its links name the catalogs (by key, for example "ManagedPortfolio.Default").
    /// </summary>
    public sealed class InvestmentProfileApplication
    {
        public InvestmentProfileLinks Url { get; set; } = new InvestmentProfileLinks();
    }

    public sealed class InvestmentProfileLinks
    {
        public List<InvestmentProfileResponseDataModel> CatalogLinks { get; set; } = new List<InvestmentProfileResponseDataModel>();
    }

    /// <summary>The address a catalog link points at.</summary>
    public sealed class EndpointLink
    {
        public Uri Endpoint { get; set; }
    }

    /// <summary>A catalog's product: its address and its properties.</summary>
    public sealed class ProductFilter
    {
        public string ProductUrl { get; set; }
        public ProductProperties ProductProperties { get; set; } = new ProductProperties();
    }

    /// <summary>A product's properties by name, their values as the catalog gives them.</summary>
    public sealed class ProductProperties : Dictionary<string, string>
    {
        public decimal GetDecimal(string key) => decimal.Parse(this[key], NumberStyles.Number, CultureInfo.InvariantCulture);

        /// <summary>The properties the enrollment keeps for the product applied for.</summary>
        public static ProductProperties DefaultProperties { get; } = new ProductProperties();

        public string TargetedAssetAllocation { get => TryGetValue(nameof(TargetedAssetAllocation), out string value) ? value : null; set => this[nameof(TargetedAssetAllocation)] = value; }
        public string RecommendedRiskScore { get => TryGetValue(nameof(RecommendedRiskScore), out string value) ? value : null; set => this[nameof(RecommendedRiskScore)] = value; }

        /// <summary>The funding source the default properties name.</summary>
        public static FundingSourceInfo GetMappingProductInfos()
            => new FundingSourceInfo { FundingSource = DefaultProperties.TryGetValue(nameof(FundingSourceInfo.FundingSource), out string value) ? value : null };
    }

    /// <summary>How the product applied for is funded.</summary>
    public sealed class FundingSourceInfo
    {
        public string FundingSource { get; set; }
    }

    public static class EndpointExtensions
    {
        /// <summary>The address as a path on the client's base address (an absolute one keeps its path and query).</summary>
        public static Uri ToRelativeUri(this Uri endpoint)
            => endpoint.IsAbsoluteUri ? new Uri(endpoint.PathAndQuery, UriKind.Relative) : endpoint;
    }
}
