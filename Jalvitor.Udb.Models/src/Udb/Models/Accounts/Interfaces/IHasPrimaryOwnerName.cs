/*
 * Contract for a model exposing a settable primary owner name string.
 */
namespace Jalvitor.Udb.Models.Accounts.Interfaces
{
    public interface IHasPrimaryOwnerName
    {
        string PrimaryOwnerName { get; set; }
    }
}
