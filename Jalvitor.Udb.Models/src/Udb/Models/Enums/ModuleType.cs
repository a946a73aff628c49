namespace Jalvitor.Udb.Models.Enums
{
    /// <summary>
    /// The module a member belongs to, by its number (UdbUser.Module).
    /// </summary>
    public enum ModuleType
    {
    }
}
