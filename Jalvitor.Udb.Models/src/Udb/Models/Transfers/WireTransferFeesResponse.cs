/*
 * Reports domestic and international wire fees as doubles, along with a list of WireFees entries.
 */
namespace Jalvitor.Udb.Models.Transfers
{
    public sealed class WireTransferFeesResponse
    {
        public double DomesticFee { get; set; }
        public double InternationalFee { get; set; }
        public System.Collections.Generic.List<WireFees> Fees { get; set; }
    }
}
