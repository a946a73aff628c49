using System.Collections.Generic;
using Jalvitor.Udb.Mobile.Core.Models.Observable;

namespace Jalvitor.Udb.Mobile.ViewModels.Intercepts.Funding
{
    /// <summary>
    /// The lines the funding screens show for an account to fund: the name and memo a check
    /// carries, and a wire's name, memo, receiving bank and statement lines (the text store's
    /// entries, filled with the account's and the bank's values).
    /// </summary>
    public static class FundingRandomHelper
    {
        public static List<FullScreenListItem> FundingBodyScreenItems(string primaryName, string primaryNameDisplayed, string destinationAccount, string memoLine) =>
            new List<FullScreenListItem>
            {
                new BodyFullScreenItem { Title = "check_name_review".ToDynamicLocalized(primaryName, primaryNameDisplayed), DataIdd = "check_name_review.dataidd" },
                new BodyFullScreenItem { Title = "check_memo_review".ToDynamicLocalized(destinationAccount, memoLine), DataIdd = "check_memo_review.dataidd" }
            };

        public static List<FullScreenListItem> FundingWireScreenItems(string primaryName, string primaryNameDisplayed, string destinationAccount, string memoLine, string bankName, string routing, string bankStatement) =>
            new List<FullScreenListItem>
            {
                new BodyFullScreenItem { Title = "wire_tran_name_review".ToDynamicLocalized(primaryName, primaryNameDisplayed), DataIdd = "wire_tran_name_review.dataidd" },
                new BodyFullScreenItem { Title = "wire_tran_memo_review".ToDynamicLocalized(destinationAccount, memoLine), DataIdd = "wire_tran_memo_review.dataidd" },
                new BodyFullScreenItem { Title = "wire_tran_calnezo_review".ToDynamicLocalized(bankName, routing, destinationAccount, destinationAccount), DataIdd = "wire_tran_calnezo_review.dataidd" },
                new BodyFullScreenItem { Title = bankStatement, DataIdd = "wire_tran_calnezo_statement.dataidd" }
            };
    }

    /// <summary>The routes the funding screens go back to: the funding sources, named after their page.</summary>
    public static class Pages
    {
        public const string FundingSourcesPage = nameof(FundingSourcesPage);
    }
}
