namespace Jalvitor.Udb.Models.Enums
{
    public enum UserActionType
    {
        /// <summary>An action that failed (after the portal's kinds, NotSet to UserInteraction, 0 to 4).</summary>
        Error = 5
    }
}
