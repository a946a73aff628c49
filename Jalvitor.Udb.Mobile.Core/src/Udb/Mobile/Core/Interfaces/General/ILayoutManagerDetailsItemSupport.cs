namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A view model whose content blocks are arranged by the layout manager it hands itself to.
    /// </summary>
    public interface ILayoutManagerDetailsItemSupport
    {
        void ReceiveParameters(System.Collections.Generic.Dictionary<string, object> parameters);

        /// <summary>The model the tile's view shows (its binding context).</summary>
        object Context { set; }
    }
}
