using System.Net.Http;
using System.Reflection;

namespace Prisatix.Xamarin.Native
{
	/// <summary>
	/// HttpClient.MessageHandler, which AgentBase.SetupHttpClient reads and replaces: the handler the client sends
	/// through. HttpClient keeps it in HttpMessageInvoker's private field and has no public accessor for it.
	/// </summary>
	internal static class HttpClientExtensions
	{
		private static readonly FieldInfo HandlerField =
			typeof(HttpMessageInvoker).GetField("_handler", BindingFlags.Instance | BindingFlags.NonPublic);

		extension(HttpClient httpClient)
		{
			internal HttpMessageHandler MessageHandler
			{
				get => (HttpMessageHandler)HandlerField.GetValue(httpClient);
				set => HandlerField.SetValue(httpClient, value);
			}
		}
	}
}
