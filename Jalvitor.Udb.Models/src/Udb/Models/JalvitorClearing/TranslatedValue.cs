/*
 * Pairs a code string with its description text.
 */
namespace Jalvitor.Udb.Models.JalvitorClearing
{
	public sealed class TranslatedValue
	{
		public string Code { get; set; }
		public string Description { get; set; }
	}
}
