/*
 * Describes an interested party: name, address, phones, transfer-on-death type and flag, a
 * whole-number percentage, and whether confirmations, tax forms and statements go to them.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed partial class InterestedParty
    {
        public string Name { get; set; }

        public Jalvitor.Udb.Models.IXDEZO.Address Address { get; set; }

        public System.Collections.Generic.IEnumerable<Jalvitor.Udb.Models.IXDEZO.Phone> Phones { get; set; }

        public string TodType { get; set; }

        public bool TransactionConfirmations { get; set; }

        public bool TaxForms { get; set; }

        public bool TransferOnDeath { get; set; }

        public int IpPercent { get; set; }

        public bool StatementForms { get; set; }
    }
}
