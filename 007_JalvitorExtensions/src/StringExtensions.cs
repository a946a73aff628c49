namespace Jalvitor.Extensions
{
    /// <summary>
    /// Holds no members yet.
    /// </summary>
    public static class StringExtensions
    {
    }
}
