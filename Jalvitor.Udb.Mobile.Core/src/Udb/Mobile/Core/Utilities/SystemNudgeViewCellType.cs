namespace Jalvitor.Udb.Mobile.Core.Utilities
{
    /// <summary>
    /// The kinds of system notice a nudge cell shows. None is the default of a notice whose kind
    /// was not given.
    /// </summary>
    public enum SystemNudgeViewCellType
    {
        None,
        PermissionNeeded
    }
}
