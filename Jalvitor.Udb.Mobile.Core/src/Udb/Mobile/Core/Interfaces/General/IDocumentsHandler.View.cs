/*
 * Gives the partial IDocumentsHandler a default download: a GET on the address through a new
 * HttpClient, with the outcome wrapped in a ResponseResult that always carries the status code
 * and, only on success, the body's bytes.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Jalvitor.Udb.Mobile.Core.Models.DTOs.Response;

namespace Jalvitor.Udb.Mobile.Core.Interfaces.General
{
    public partial interface IDocumentsHandler
    {
        /// <summary>The document at the address, downloaded; a failed download answers its status and no file.</summary>
        async Task<ResponseResult<ResponseDocument>> ViewDocumentAsync(string url)
        {
            using (var client = new HttpClient())
            using (var response = await client.GetAsync(url))
            {
                var result = new ResponseResult<ResponseDocument> { StatusCode = (int)response.StatusCode };
                // Outside the 200–299 range the body is never read and Data stays unset.
                if (!response.IsSuccessStatusCode)
                {
                    result.Status = ResponseResult<ResponseDocument>.ResponseStatus.Failure;
                    return result;
                }
                result.Data = new ResponseDocument { File = await response.Content.ReadAsByteArrayAsync() };
                result.Status = ResponseResult<ResponseDocument>.ResponseStatus.Success;
                return result;
            }
        }
    }
}
