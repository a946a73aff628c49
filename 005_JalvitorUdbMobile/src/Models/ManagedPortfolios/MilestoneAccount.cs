using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// One account under a milestone. It pairs the funding bank details with the allocation broken
    /// down by asset class and into bonds, cash and stocks.
    /// </summary>
    public sealed class MilestoneAccount
    {
        string _bankAccountNumber;
        string _bankAccountType;
        string _bankAccountOwnersName;
        string _bankName;
        string _bankRoutingNumber;
        string _accountNumber;
        string _accountType;
        List<AssetClasses> _assetClasses;
        Assets _bonds;
        Assets _cash;
        /// <summary>
        /// ClientId and MilestoneId are GUIDs. A GUID that is missing from the payload deserializes
        /// as Guid.Empty rather than null.
        /// </summary>
        Guid _clientId;
        decimal _marketValue;
        Guid _milestoneId;
        /// <summary>
        /// Marks whether the client owns this account.
        /// </summary>
        bool _ownedByClient;
        Assets _stocks;

        public string BankAccountNumber { set => _bankAccountNumber = value; }
        public string BankAccountType { set => _bankAccountType = value; }
        public string BankAccountOwnersName { set => _bankAccountOwnersName = value; }
        public string BankName { set => _bankName = value; }
        public string BankRoutingNumber { set => _bankRoutingNumber = value; }
        public string AccountNumber { set => _accountNumber = value; }
        public string AccountType { set => _accountType = value; }
        public List<AssetClasses> AssetClasses { set => _assetClasses = value; }
        public Assets Bonds { set => _bonds = value; }
        public Assets Cash { set => _cash = value; }
        public Guid ClientId { set => _clientId = value; }
        public decimal MarketValue { set => _marketValue = value; }
        public Guid MilestoneId { set => _milestoneId = value; }
        public bool OwnedByClient { set => _ownedByClient = value; }
        public Assets Stocks { set => _stocks = value; }
    }
}
