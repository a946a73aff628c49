namespace Jalvitor.Financial.Portal.Api.Core.Areas.Udb.Domain
{
    /// <summary>
    /// The UDB customer profile of a user shown beside an SSN/DOB match (no member is read by any
    /// caller yet).
    /// </summary>
    public sealed class UdbCustomerProfileResponseViewModel
    {
    }
}
