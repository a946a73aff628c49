using System.Collections.Generic;

namespace Jalvitor.Elrilia.Mobile.Core.Models
{
    /// <summary>
    /// The invest tile's account checks: the investment and retirement accounts counted, split by
    /// whether their XREF carries the initiate indicator, and the flags the tile state is chosen by.
    /// </summary>
    public sealed partial class InvestUberTileResponse
    {
        public List<string> AccountsWithInitiateIndicator { get; set; } = new List<string>();
        /// <summary>The invest accounts and the forecasts the answer lists.</summary>
        public IEnumerable<Jalvitor.Udb.Models.Accounts.EportalAccountResponse> Accounts { get; set; }
        public IEnumerable<Jalvitor.Udb.Models.Accounts.EportalAccountResponse> ForecastAccount { get; set; }
        public List<string> AccountsWithoutInitiateIndicator { get; set; } = new List<string>();
        public int TotalTaxAccounts { get; set; }
        public bool IsValidAttribute { get; set; }
        public bool IsUserAccountsWithInitiateIndicator { get; set; }
        public bool IsUserAccountsWithoutInitiateIndicator { get; set; }
        public bool IsUserAccountsWithPerformanceValue { get; set; }
    }
}
