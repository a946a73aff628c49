/*
 * Carries a person's name, email, phone number, user type, user id, current account number and tax
 * id as one match request, with no logic of its own.
 */
using Jalvitor.Financial.Portal.Api.Core.Domain;

namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain;

public class UdbUserMatchRequest
{
    public string FirstName { get; set; }

    public string LastName { get; set; }
    
    public string Email { get; set; }
    
    public string PhoneNumber { get; set; }
    
    public UserType UserType { get; set; }
    public int UdbUserId { get; set; }
    public string CurrentAccountNumber { get; set; }
    public string TaxId { get; set; }
}
