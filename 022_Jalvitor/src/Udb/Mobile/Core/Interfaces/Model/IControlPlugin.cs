namespace Jalvitor.Udb.Mobile.Core.Interfaces.Model
{
    /// <summary>
    /// A dashboard control that a placeholder slot can host.
    /// </summary>
    public interface IControlPlugin<T>
    {
    }
}
