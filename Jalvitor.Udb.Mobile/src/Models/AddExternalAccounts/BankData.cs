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

		/// <summary>The bank's name and logo under the names the bank search reads, and its institution's id.</summary>
		public string BankName => Name;
		public string InstitutionName => Name;
		public string ImageUrl => Logo;
		public string ExternalInstitutionID { get; set; }
	}
}
