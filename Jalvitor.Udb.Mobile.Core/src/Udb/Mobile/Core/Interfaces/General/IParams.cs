namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    /// <summary>
    /// A navigation parameter that carries a payload of type T (ParamNavigation is the base of the
    /// app's parameters).
    /// </summary>
    public interface IParams<T>
    {
    }
}
