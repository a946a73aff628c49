namespace Jalvitor.Udb.Mobile.Models.AddExternalAccounts
{
	/// <summary>
	/// Outside code can assign these values but cannot read them back.
	/// </summary>
	public sealed class BankData
    {
		public string Logo { private get; set; }

		public string Name { private get; set; }

		public string SearchBy { private get; set; }
	}
}
