using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// The client-level totals, with the same breakdown as a MilestoneAccount.
    /// </summary>
    public sealed class MilestoneScheduleClient
    {
        List<AssetClasses> _assetClasses;
        Assets _bonds;
        Assets _cash;
        Client _client;
        bool _isAuthClient;
        decimal _marketValue;
        Assets _stocks;

        public List<AssetClasses> AssetClasses { set => _assetClasses = value; }
        public Assets Bonds { set => _bonds = value; }
        public Assets Cash { set => _cash = value; }
        public Client Client { set => _client = value; }
        /// <summary>
        /// Marks whether this client is the authenticated client.
        /// </summary>
        public bool IsAuthClient { set => _isAuthClient = value; }
        public decimal MarketValue { set => _marketValue = value; }
        public Assets Stocks { set => _stocks = value; }
    }
}
