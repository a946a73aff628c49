using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.Plan;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    /// <summary>
    /// Holds one field row on the transaction detail page.
    /// </summary>
    public sealed class TransactionDetail
    {
        int id;
        public int Id { get => id; set => id = value; }


        /// <summary>
        /// The row type decides how the page treats this row.
        /// </summary>
        TransactionDetailType type;
        public TransactionDetailType Type { get => type; set => type = value; }


        string title;
        public string Title { get => title; set => title = value; }


        string detail;
        public string Detail { get => detail; set => detail = value; }


        /// <summary>
        /// Null means no category has been picked yet.
        /// </summary>
        TransactionCategory selectedCategory;
        public TransactionCategory SelectedCategory { get => selectedCategory; set => selectedCategory = value; }

        /// <summary>The same category, under the name a category's transactions screen sets; the row's text as its description.</summary>
        public TransactionCategory Category { get => selectedCategory; set => selectedCategory = value; }
        public string Description { get => detail; set => detail = value; }


        /// <summary>The transaction's account, date and amount, when the row is a transaction of a category's screen.</summary>
        public long? AccountId { get; set; }
        public System.DateTime TransactionDate { get; set; }
        public decimal? Amount { get; set; }

        bool isPending;
        public bool IsPending { get => isPending; set => isPending = value; }
    }
}
