/*
 * Carries a returned document as a raw byte array, stored as given.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.DTOs.Response
{
    public sealed partial class ResponseDocument
    {
        public byte[] File { get; set; }
    }
}
