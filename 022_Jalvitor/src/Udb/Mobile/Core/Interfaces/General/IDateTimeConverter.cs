using System;
using System.Runtime.CompilerServices;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Used to convert timezones from the device into UTC-8-PST or UTC-5-EST
	/// </summary>
	public interface IDateTimeConverter
	{
		/// <summary>
		/// Both methods take and return DateTime without DateTimeKind or offset in the signature,
		/// so callers should agree on the input kind.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		DateTime ConverterToPSTTime(DateTime date);

		[MethodImpl(MethodImplOptions.NoInlining)]
		DateTime ConverterToESTTime(DateTime date);

		/// <summary>
		/// The moment as the wall-clock time of the time zone given (the device's own when none is).
		/// </summary>
		Jalvitor.Udb.Models.D_DateTime UtcToLocalTime(Jalvitor.Udb.Models.D_DateTime dateTime, TimeZoneInfo timeZone);

		/// <summary>A date as the screens show it.</summary>
		string ConvertEstTimeToTimeString(DateTime date) => ConverterToESTTime(date).ToString("h:mm tt", System.Globalization.CultureInfo.InvariantCulture);

		string GetStringDateFormat(System.DateTime date) => date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
	}
}
