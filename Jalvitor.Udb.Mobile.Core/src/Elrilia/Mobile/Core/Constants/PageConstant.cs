using System;

namespace Jalvitor.Elrilia.Mobile.Core.Constants
{
    /// <summary>
    /// The spans an order confirmation tells its time since execution by: under a day in hours,
    /// under an hour in minutes, under a minute in seconds.
    /// </summary>
    public static class PageConstant
    {
        public static readonly TimeSpan HoursSpan = TimeSpan.FromDays(1);
        public static readonly TimeSpan MinutesSpan = TimeSpan.FromHours(1);
        public static readonly TimeSpan SecondsSpan = TimeSpan.FromMinutes(1);
    }

    /// <summary>
    /// The messages the invest screens send one another through the messaging center.
    /// </summary>
    public static class MessagingCenterConstants
    {
        public const string OrderStatusConfirmation = nameof(OrderStatusConfirmation);
    }
}
