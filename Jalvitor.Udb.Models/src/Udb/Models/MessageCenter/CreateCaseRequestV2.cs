/*
 * A second case-creation request shape: the user is an int id rather than a string, and it adds
 * CIF, phone, email, brand, origin and dropdown fields.
 */
namespace Jalvitor.Udb.Models.MessageCenter
{
    public sealed class CreateCaseRequestV2
    {
        public int UserId { get; set; }
        public string CIF { get; set; }
        public string PhoneNumber { get; set; }
        public string Email { get; set; }
        public string BrandName { get; set; }
        public string Category { get; set; }
        public string SubCategory { get; set; }
        public string BodyMessage { get; set; }
        public string Status { get; set; }
        public string Origin { get; set; }
        public string Dropdown { get; set; }
    }
}
