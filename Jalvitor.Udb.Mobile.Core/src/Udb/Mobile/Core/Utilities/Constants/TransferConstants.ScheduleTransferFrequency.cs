namespace Jalvitor.Udb.Mobile.Core.Utilities.Constants
{
    public static partial class TransferConstants
    {
        /// <summary>The codes of a scheduled transfer's frequencies, each its own name.</summary>
        public static class ScheduleTransferFrequency
        {
            public const string Weekly = nameof(Weekly);
            public const string Monthly = nameof(Monthly);
            public const string Quarterly = nameof(Quarterly);
            public const string Yearly = nameof(Yearly);
        }
    }
}
