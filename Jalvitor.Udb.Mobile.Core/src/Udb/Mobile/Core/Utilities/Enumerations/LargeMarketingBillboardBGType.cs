using System.Collections.Generic;

namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
	/// <summary>
	/// List of possible types of LargeMarketingBillboard's background views
	/// </summary>
	public enum LargeMarketingBillboardBGType
	{
		/// <summary>
		/// Unknown is first, so it is 0 and is the value of an unset field.
		/// </summary>
		Unknown,
		Full,
		Middle,
		Below,
		/// <summary>A marketing billboard's backgrounds: none, gray, white, the image over the whole tile.</summary>
		None,
		GrayBackground,
		WhiteBackground,
		FullBleed,
		Image,
		Video

	}
}
