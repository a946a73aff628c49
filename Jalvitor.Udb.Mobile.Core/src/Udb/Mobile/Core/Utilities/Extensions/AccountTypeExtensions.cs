/*
 * Reads the Description attribute text of an AccountType member through reflection, so each
 * account kind yields its code string.
 */
using System.ComponentModel;
using System.Linq;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>
    /// Each AccountType value passed in must be a named member with exactly one Description
    /// attribute, because Single throws otherwise.
    /// </summary>
    public static class AccountTypeExtensions
    {
        /// <summary>The account type code of the kind.</summary>
        public static string AccountTypeDescription(this AccountType accountType)
            => typeof(AccountType).GetField(accountType.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false).Cast<DescriptionAttribute>().Single().Description;
    }
}
