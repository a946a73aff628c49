namespace Jalvitor.Udb.Mobile.Resources
{
    /// <summary>
    /// The texts the screens format at run time with the bank's values (the cash sweep program's
    /// rate, fee and range), kept for the pages that show them.
    /// </summary>
    public static class Resources
    {
        public static string CashSweepProgramText { get; set; }
    }
}
