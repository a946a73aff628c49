namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    /// <summary>
    /// The chat helper the invest view models are given (ChatWithEvoHelper). They call none of its
    /// members, so it declares none.
    /// </summary>
    public interface IChatWithEvoHelper
    {
    }
}
