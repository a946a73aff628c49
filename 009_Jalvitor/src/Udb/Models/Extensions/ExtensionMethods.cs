namespace Jalvitor.Udb.Models.Extensions
{
    /// <summary>
    /// Holds no members; extensions for these models can be added here.
    /// </summary>
    public static class ExtensionMethods
    {
    }
}
