/*
 * Holds the client-level view of a schedule: the client's name, an auth flag, the total market
 * value and holdings split into stocks, bonds, cash and asset classes, the same shape
 * MilestoneAccount uses for a single account.
 */
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class MilestoneScheduleClient
    {
        List<AssetClasses> _assetClasses;
        Assets _bonds;
        Assets _cash;
        Client _client;
        bool _isAuthClient;
        decimal _marketValue;
        Assets _stocks;

        public List<AssetClasses> AssetClasses { get => _assetClasses; set => _assetClasses = value; }
        public Assets Bonds { get => _bonds; set => _bonds = value; }
        public Assets Cash { get => _cash; set => _cash = value; }
        public Client Client { get => _client; set => _client = value; }
        /// <summary>
        /// Set-only flag; no getter reads it back.
        /// </summary>
        public bool IsAuthClient { set => _isAuthClient = value; }
        public decimal MarketValue { get => _marketValue; set => _marketValue = value; }
        public Assets Stocks { get => _stocks; set => _stocks = value; }
    }
}
