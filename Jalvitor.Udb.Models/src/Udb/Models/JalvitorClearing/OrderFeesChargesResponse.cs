/*
 * Holds six fee and charge amounts for an order. Each is set through a property with no getter, so
 * nothing in this class reads them back.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	public sealed class OrderFeesChargesResponse
	{
		#region Members

		private decimal commission;
		private decimal sec;
		private decimal orf;
		private decimal taf;
		private decimal ess;
		private decimal pef;

		#endregion

		#region Properties

		public decimal Commission { set => commission = value; }
		public decimal Sec { set => sec = value; }
		public decimal Orf { set => orf = value; }
		public decimal Taf { set => taf = value; }
		public decimal Ess { set => ess = value; }
		public decimal Pef { set => pef = value; }

		#endregion
	}
}
