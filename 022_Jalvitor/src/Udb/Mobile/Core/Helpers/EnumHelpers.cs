using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Jalvitor.Udb.Mobile.Core.Enums;
using Jalvitor.Udb.Mobile.Core.Models.Plan.Spending;

namespace Jalvitor.Udb.Mobile.Core.Helpers
{
    /// <summary>
    /// Builds the time filter's items from an enum: one item a value, named by the value's
    /// Description (its name when it has none).
    /// </summary>
    public static class EnumHelpers
    {
        public static IEnumerable<FilterTimePeriod> GetEnumDescriptions<TEnum>() where TEnum : struct, Enum
            => Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Select(value => new FilterTimePeriod
            {
                Name = typeof(TEnum).GetField(value.ToString()).GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString(),
                TimePeriodFilterType = (TimeFilterPeriodType)(object)value
            });
    }
}
