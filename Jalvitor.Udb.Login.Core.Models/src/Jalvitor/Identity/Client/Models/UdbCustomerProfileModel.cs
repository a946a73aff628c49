namespace Jalvitor.Identity.Client.Models
{
    /// <summary>
    /// The UDB customer profile the identity server keeps of a user: tax id and date of birth.
    /// </summary>
    public class UdbCustomerProfileModel
    {
        public string TaxId { get; set; }
        public string DateOfBirth { get; set; }
    }
}
