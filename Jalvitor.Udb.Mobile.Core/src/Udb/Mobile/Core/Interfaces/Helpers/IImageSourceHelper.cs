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
    
        /// <summary>The image at the address (an encoded address is read decoded); none for no address.</summary>
        System.Threading.Tasks.Task<Xamarin.Forms.ImageSource> ConvertURLtoImageSourceAsync(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return System.Threading.Tasks.Task.FromResult<Xamarin.Forms.ImageSource>(null);
            if (!System.Uri.TryCreate(address, System.UriKind.Absolute, out var uri))
                uri = new System.Uri(System.Net.WebUtility.UrlDecode(address));
            return System.Threading.Tasks.Task.FromResult<Xamarin.Forms.ImageSource>(new Xamarin.Forms.UriImageSource { Uri = uri });
        }
    }
}
