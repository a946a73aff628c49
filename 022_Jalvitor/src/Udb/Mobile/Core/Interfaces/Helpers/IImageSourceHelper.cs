namespace Jalvitor.Udb.Mobile.Core.Interfaces.Helpers
{
    public interface IImageSourceHelper
    {
        /// <summary>
        /// The logo at the address (a bank's or advisor firm's), read from it; none for no address.
        /// </summary>
        async System.Threading.Tasks.Task<System.IO.Stream> BankLogo(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return null;
            using var client = new System.Net.Http.HttpClient();
            return new System.IO.MemoryStream(await client.GetByteArrayAsync(address));
        }
    }
}
