namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>How a navigation moves to its page.</summary>
    public enum TransitionType
    {
        None
    }
}
