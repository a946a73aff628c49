/*
 * Pairs a transaction category with a selection flag, on the BaseViewModel base.
 */
using Jalvitor.Udb.Mobile.Core.ViewModels;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
    public sealed class TransactionCategoryWrapper : BaseViewModel
    {
        TransactionCategory transactionCategory;
        /// <summary>
        /// Name returns null when no category is set instead of throwing.
        /// </summary>
        public TransactionCategory TransactionCategory { get => transactionCategory; set => transactionCategory = value; }

        bool _isSelected;
        public bool IsSelected { get => _isSelected; set => _isSelected = value; }

        /// <summary>
        /// The name of the category it wraps.
        /// </summary>
        public string Name => transactionCategory?.Name;
    }
}
