/*
 * Contract for a model carrying a settable status held as a plain string.
 */
namespace Jalvitor.Udb.Models.Accounts.Interfaces
{
    public interface IHasStatus
    {
        string Status { get; set; }
    }
}
