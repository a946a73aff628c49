namespace Jalvitor.Udb.Mobile.Core.Models.General.ProgressDialog
{
    /// <summary>
    /// The kinds of progress dialog the app shows; callers name only the default one.
    /// </summary>
    public enum ProgressDialogType
    {
        DefaultProgress
    }
}
