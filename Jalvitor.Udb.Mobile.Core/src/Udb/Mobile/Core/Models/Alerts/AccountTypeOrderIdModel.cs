/*
 * Pairs an account type name with an integer order id.
 */
namespace Jalvitor.Udb.Mobile.Core.Models.Alerts;

public sealed class AccountTypeOrderIdModel
{
    public int OrderId { get; set; }
    public string AccountType { get; set; }
}
