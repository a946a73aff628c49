/*
 * Multi-value converter that shows the characters left as "left/limit". The limit comes from the
 * parameter and the used count from values[0].
 */
using System;
using System.Globalization;
using System.Linq;

namespace Jalvitor.Udb.Mobile.UIControls.Converters
{
    public sealed class CharacterCountsConverter : BaseMultiConverter
    {
        public override object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values is null || values.Length == 0 || parameter is null)
            {
                return null;
            }

            // If any bound value is an empty string, the result is null and the label shows
            // nothing.
            if (values.Any(x => x is string temp && string.IsNullOrEmpty(temp)))
            {
                return null;
            }

            // For example, parameter "250" and values[0] 40 give floor(250) − 40 = 210, shown as
            // "210/250".
            int totalCharsLeft = System.Convert.ToInt32(Math.Floor(System.Convert.ToDouble(parameter))) - System.Convert.ToInt32(values[0]);

            return $"{totalCharsLeft}/{parameter}";
        }
    }
}
