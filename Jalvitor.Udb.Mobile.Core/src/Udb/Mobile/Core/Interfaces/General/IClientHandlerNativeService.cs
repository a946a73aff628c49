/*
 * Declares the HTTP pieces the native platform supplies to shared code: two client handlers (one
 * with logging), a web proxy, a response stream read from an API address, and a message handler
 * chosen by certificate name.
 */
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;


namespace Jalvitor.Udb.Mobile.Core.Interfaces.General    
{
	public interface IClientHandlerNativeService
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		HttpClientHandler GetSelfSignedtHttpMessageHandler();

		[MethodImpl(MethodImplOptions.NoInlining)]
		WebProxy GetWebProxy();

		[MethodImpl(MethodImplOptions.NoInlining)]
		HttpClientHandler GetSelfSignedtHttpMessageHandlerWithLogging();

		[MethodImpl(MethodImplOptions.NoInlining)]
		Task<Stream> GetResponseDataStream(string apiUri);
		/// <summary>
		/// The native handler the API service's clients send through.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		HttpMessageHandler GetClient(string certificateName);
	}
}
