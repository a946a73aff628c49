/*
 * Carries an advisor's name, mobile phone, email, personal and firm addresses, and a nullable flag
 * for whether statements are received.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class Advisor
    {
        public string Name { get; set; }

        public string MobilePhone { get; set; }

        public string Email { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Address Address { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Address FirmAddress { get; set; }

        /// <summary>
        /// Null leaves the statement choice unset, apart from false.
        /// </summary>
        public System.Nullable<bool> ReceivesStatement { get; set; }
    }
}
