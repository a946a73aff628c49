namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// The screen that loads the linking session's token before the linking opens (the configuration selector's
    /// next step, handed the configuration chosen). No page of the tree is it.
    /// </summary>
    public interface IFastLinkTokenLoader
    {
    }
}
