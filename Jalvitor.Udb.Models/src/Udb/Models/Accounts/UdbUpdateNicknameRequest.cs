using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Services;
using Jalvitor.Udb.Models.Accounts.Enums;
using Jalvitor.Udb.Models.Attributes;

namespace Jalvitor.Udb.Models.Accounts;

/// <summary>
/// Request to rename one account. The attributed identifiers name which kind of account is being
/// renamed; their cross-field rule lives in UpdNickObjValidation.
/// </summary>
public sealed class UdbUpdateNicknameRequest
{
    public int AccountId { get; set; }

    [UpdNickObjValidation]
    public long InternalAccount { get; set; }

    [UpdNickObjValidation]
    public long ExternalAccountId { get; set; }

    [UpdNickObjValidation]
    public long AggregatedAccount { get; set; }

    [UpdNickObjValidation]
    public string TradingAccount { get; set; }
    
    public UdbClearingAccountType.ClearingAccountType TradingType { get; set; }
    
    public DateTime TradingOpenedDate { get; set; }

    /// <summary>
    /// OldNickname accepts up to 30 characters but NewNickname only 15, so an existing name may be
    /// longer than a replacement is allowed to be.
    /// </summary>
    [StringLength(30, MinimumLength = 0)]
    public string OldNickname { get; set; }

    [StringLength(15, MinimumLength = 0)]
    public string NewNickname { get; set; }

    public string AccountMask { get; set; }

    /// <summary>
    /// The account being renamed, as the caller sent it; null when none was sent.
    /// </summary>
    public Account Account { get; set; }

    /// <summary>
    /// The signed-in user's own accounts, which Account is checked against.
    /// </summary>
    public List<Account> UserAccounts { get; set; }

    // The account renamed, as the nickname route names it.
    public string AccountNumber { get; set; }

    public string AccountName { get; set; }
}
