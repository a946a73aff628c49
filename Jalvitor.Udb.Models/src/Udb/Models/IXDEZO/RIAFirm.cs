/*
 * Holds an RIA firm's contact details: its name, mobile phone, e-mail and an Address object.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    /// <summary>
    /// Class that represents RIAFirm.
    /// </summary>
    public sealed partial class RIAFirm
    {
        public string Name { get; set; }

        public string MobilePhone { get; set; }

        public string Email { get; set; }

        public Address Address { get; set; }
    }
}
