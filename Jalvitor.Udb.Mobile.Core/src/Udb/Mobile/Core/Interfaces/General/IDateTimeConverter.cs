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

		/// <summary>The date when it is a weekday, else the Monday after it.</summary>
		DateTime NextWorkDay(DateTime date)
		{
			var day = date.Date;
			while (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
				day = day.AddDays(1);
			return day.Add(date.TimeOfDay);
		}

		/// <summary>The last day a transfer or payment can be dated: a year after the day given.</summary>
		DateTime LastUsableTransferDate(DateTime date) => date.Date.AddYears(1);

		/// <summary>An add/edit list row's title for its value (a frequency's name).</summary>
		Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel GetAddEditListDescription(string value, Jalvitor.Udb.Mobile.Core.Utilities.Enumerations.AddEditListType type)
			=> new Jalvitor.Udb.Mobile.Core.Models.Observable.BodyItemModel { Title = value };

		string GetStringDateFormat(System.DateTime date) => date.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture);
	}
}
