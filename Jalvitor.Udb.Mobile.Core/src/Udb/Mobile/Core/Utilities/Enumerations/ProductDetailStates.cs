namespace Jalvitor.Udb.Mobile.Core.Utilities.Enumerations
{
    /// <summary>
    /// The state of a tile's footer frame.
    /// </summary>
    public enum FrameStates
    {
        Normal,
        Disabled
    }

    /// <summary>
    /// The services an account aggregation request asks for.
    /// </summary>
    public enum UdbRequestServices : byte
    {
        Account,
        Debit,
        Transaction,
        ScheduleTransactions
    }

    /// <summary>
    /// Where the move-money flow was started from (an account's details: that account).
    /// </summary>
    public enum MoveMoneyFlowMode
    {
        Default,
        Account
    }

    /// <summary>
    /// The messages of the loading popup, by what is going on.
    /// </summary>
    public static class LoadingProcess
    {
        public const string PROCESSING = nameof(PROCESSING);
        public const string REDIRECTING = nameof(REDIRECTING);
    }

    /// <summary>
    /// The options of the statements tile: the statements list and the documents list.
    /// </summary>
    public sealed class TileFlag
    {
        public static readonly TileFlag Statement = new TileFlag(nameof(Statement));
        public static readonly TileFlag Document = new TileFlag(nameof(Document));

        private TileFlag(string value) => Value = value;

        public string Value { get; }
    }
}
