using System;
using System.Collections.Generic;
using System.Linq;
using Jalvitor.Udb.Login.Core.Enums;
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
            => Enum.GetValues(typeof(TEnum)).Cast<TimeFilterPeriodType>().Select(value => new FilterTimePeriod
            {
                Name = value.GetDescription(),
                TimePeriodFilterType = value
            });
    }
}
