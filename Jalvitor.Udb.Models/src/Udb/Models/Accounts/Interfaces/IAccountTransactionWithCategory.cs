/*
 * Contract for a transaction carrying a settable OLB category id and name.
 */
namespace Jalvitor.Udb.Models.Accounts.Interfaces
{
    public interface IAccountTransactionWithCategory
    {
        int OlbCategoryId { get; set; }
        string OlbCategoryName { get; set; }
    }
}
