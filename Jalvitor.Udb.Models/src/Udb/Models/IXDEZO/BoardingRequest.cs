/*
 * Request carrying only a connection id string for boarding.
 */
namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class BoardingRequest
    {
        public string ConnectionId { get; set; }
    }
}
