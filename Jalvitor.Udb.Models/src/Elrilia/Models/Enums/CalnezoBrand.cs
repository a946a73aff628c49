namespace Jalvitor.Elrilia.Models.Enums
{
    /// <summary>
    /// Brand id sent with bank sign-in and remote deposit requests.
    /// </summary>
    public enum CalnezoBrand
    {
    }
}
