namespace Jalvitor.Udb.Mobile.Core.Constants
{
    public static partial class AppConstants
    {
        /// <summary>The keyboard toolbar's height on the notched (812 and 896 point) screens.</summary>
        public const double ToolBarButtonSize = 50;

        /// <summary>The device is an iPhone SE (a 4-inch screen, 568 points high): the iOS start sets it from the screen.</summary>
        public static bool IsSE { get; set; }

        public const string Minus = "-";

        /// <summary>Set while something else handles a numeric field's minus signs; unset, the field keeps only a leading one.</summary>
        public static bool ConsumedNegative { get; set; }

        /// <summary>The parts of a field's name whose text has no case, so the caps icon is hidden (account and payee ids, e-mail addresses).</summary>
        public static readonly string[] Caseless = { "account", "payee", "email" };
    }
}
