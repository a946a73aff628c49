/*
 * Pairs a bank institution with a display name and a logo; Name and Logo can be read and written,
 * but the institution can only be set.
 */
using Jalvitor.Udb.Models.AccountAggregation;
using UdbBankInstitution = Jalvitor.Elrilia.Models.AccountAggregation.ElriliaBankInstitution;

namespace Jalvitor.Udb.Mobile.Core.Models.Plan
{
	public sealed class InstitutionsWrapper
	{
		private UdbBankInstitution _institutions;
		public string Name { get => _name; set =>_name=value;}
		private string _name;
		public UdbBankInstitution Institutions { set => _institutions = value; }
		private string _logo;
		public string Logo { get => _logo; set => _logo = value; }
	}
}
