namespace Jalvitor.Udb.Mobile.Core.Enums
{
    /// <summary>
    /// The verticals the help centre names; a help-centre button whose title is a vertical's name
    /// stands for it.
    /// </summary>
    public enum Verticals
    {
        EvoChat
    }
}
