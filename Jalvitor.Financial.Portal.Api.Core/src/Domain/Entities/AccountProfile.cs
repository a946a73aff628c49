/*
 * Plain data holder for one account profile; only BusinessEmail and PhoneNumber are declared
 * nullable.
 */
namespace Jalvitor.Financial.Portal.Api.Core.Domain.Entities;

public sealed class AccountProfile
{
    public int Id { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings; the value stays null until a caller
    /// sets it.
    /// </summary>
    public string CIF { get; set; } = null!;
    public string Name { get; set; } = null!;
    public string? BusinessEmail { get; set; }
    public string? PhoneNumber { get; set; }
    public Catalog.AccountProfileType ProfileType { get; set; }
    public bool IsCurrentCustomerOwner { get; set; } = false;
}
