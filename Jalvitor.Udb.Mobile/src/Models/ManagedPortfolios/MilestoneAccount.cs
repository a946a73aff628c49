/*
 * Describes one account within a milestone: its linked bank details, its own number and type, its
 * market value, the ids of the client and milestone it belongs to, and its holdings as stocks,
 * bonds and cash plus a list of asset classes. The list and the Assets objects are references and
 * stay null until set, so callers must check them before use.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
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
        Guid _clientId;
        decimal _marketValue;
        Guid _milestoneId;
        bool _ownedByClient;
        Assets _stocks;

        /// <summary>
        /// These three bank fields have setters only, while bank name and routing number can also
        /// be read.
        /// </summary>
        public string BankAccountNumber { set => _bankAccountNumber = value; }
        public string BankAccountType { set => _bankAccountType = value; }
        public string BankAccountOwnersName { set => _bankAccountOwnersName = value; }
        public string BankName { get => _bankName; set => _bankName = value; }
        public string BankRoutingNumber { get => _bankRoutingNumber; set => _bankRoutingNumber = value; }
        public string AccountNumber { get => _accountNumber; set => _accountNumber = value; }
        public string AccountType { get => _accountType; set => _accountType = value; }
        /// <summary>
        /// AssetClasses breaks holdings down by class, and Stocks, Bonds and Cash are separate
        /// Assets objects, each with its own market value and target.
        /// </summary>
        public List<AssetClasses> AssetClasses { get => _assetClasses; set => _assetClasses = value; }
        public Assets Bonds { get => _bonds; set => _bonds = value; }
        public Assets Cash { get => _cash; set => _cash = value; }
        public Guid ClientId { get => _clientId; set => _clientId = value; }
        /// <summary>
        /// A decimal, unlike the double values in Tickers, so mixing the two needs an explicit
        /// conversion.
        /// </summary>
        public decimal MarketValue { get => _marketValue; set => _marketValue = value; }
        public Guid MilestoneId { get => _milestoneId; set => _milestoneId = value; }
        public bool OwnedByClient { set => _ownedByClient = value; }
        public Assets Stocks { get => _stocks; set => _stocks = value; }
    }
}
