/*
 * A single app-wide static slot for the current retry prompt model; the last assignment wins.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.General
{
    public sealed class GlobalProperty
    {
        public static SomethingWentWrongAwaitableModel SomethingWentWrongAwaitableModel { get; set; }
    }
}
