using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;
using Jalvitor.Udb.Mobile.Core.Utilities.Enumerations;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
	/// <summary>
	/// Allows to access ApiService method.
	/// </summary>
	public interface IApiService
	{
		/// <summary>
        /// Reinitialize the API with the provided Client.
        /// </summary>
        /// <param name="endpointPrefix"></param>
        /// <param name="api"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Init(string endpointPrefix, Api api, bool isRegisterApplicant, bool forceNew = false);

        /// <summary>
        /// Gets an pdf stream asynchronously
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="endpoint"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Task<ResponseResult<T>> GetFile<T>(string endpoint, [CallerMemberName] string memberName = "", [CallerFilePath] string sourceFilePath = "", [CallerLineNumber] int sourceLineNumber = 0,
            bool isFile = true, bool checkCookie = false);
	}
}
