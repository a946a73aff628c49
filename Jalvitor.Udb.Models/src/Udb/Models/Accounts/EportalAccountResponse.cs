/*
 * Models one invest-tab account as a recursive tree. Each node holds its category, identifiers,
 * names, balances, rate and term, and can nest further nodes under SubAccounts, Accounts and
 * ForecastSubAccount. Two enums sit beside it: one for the account category and one for the
 * ForecastSource value.
 */
using System;
using System.Collections.Generic;

namespace Jalvitor.Udb.Models.Accounts
{
    /// <summary>
    /// An account as the invest tab's answer lists it: its category, balances and sub-accounts, and for a
    /// forecast the accounts it covers and its forecast sub-accounts.
    /// </summary>
    public sealed class EportalAccountResponse
    {
        public string AccountCategory { get; set; }
        public string AccountType { get; set; }
        public string AccountNumber { get; set; }
        public string DisplayAccountNumber { get; set; }
        public string DisplayName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string AccountRelationship { get; set; }
        /// <summary>
        /// Available and Balance are nullable, so an unreported amount stays distinct from zero,
        /// while ApyRate defaults to 0.
        /// </summary>
        public decimal? Available { get; set; }
        public decimal? Balance { get; set; }
        public decimal ApyRate { get; set; }
        public DateTime? MaturityDate { get; set; }
        public int? TermInMonths { get; set; }
        public bool IsDashboardEnabled { get; set; }
        public ForecastSourceEnum ForecastSource { get; set; }
        public string RelatedAccountNumber { get; set; }
        /// <summary>
        /// None of the three collections has an initializer, so each is null until set; check for
        /// null before enumerating.
        /// </summary>
        public IEnumerable<EportalAccountResponse> SubAccounts { get; set; }
        public IEnumerable<EportalAccountResponse> Accounts { get; set; }
        public IEnumerable<EportalAccountResponse> ForecastSubAccount { get; set; }
    }

    public enum EportalAccountCategoryEnum
    {
        INV
    }

    public enum ForecastSourceEnum
    {
        ICSplit,
        User
    }
}
