namespace Jalvitor.Identity.Client.Contracts
{
    /// <summary>
    /// Extra headers the identity client sends with its next requests.
    /// </summary>
    public interface ICustomHeaders
    {
        void Insert(string name, object value);
    }
}
