namespace Jalvitor.Udb.Models.Profile
{
    /// <summary>The parts of the UDB user a profile read asks for and fills (Global: all of them).</summary>
    public enum EnumUDBUserFields
    {
        Global
    }
}
