/*
 * Carries one string Key for a delete request; if unset, it is null.
 */
namespace Jalvitor.Udb.Models.Accounts
{
    public sealed class DeleteBeneficiaryRequest
    {
        public string Key { get; set; }
    }
}
