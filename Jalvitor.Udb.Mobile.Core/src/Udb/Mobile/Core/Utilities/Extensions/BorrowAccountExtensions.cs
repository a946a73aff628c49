using System;
using Jalvitor.Udb.Models.AccountAggregation.PFM;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Extensions
{
    /// <summary>
    /// A borrow account's state, type code and category as the PFM reference account names them: the
    /// state's text, the type code (trimmed), and the category of that name (none for another).
    /// </summary>
    public static class BorrowAccountExtensions
    {
        public static string ToAccountStatus(this string accountState) => accountState ?? string.Empty;

        public static string ToPfmAccountType(this string accountType) => accountType?.Trim();

        public static CategoryType? ToCategoryType(this string categoryType)
            => Enum.TryParse(categoryType, true, out CategoryType category) ? category : null;
    }
}
