namespace Jalvitor.Udb.Models.Alerts.Enums
{
    /// <summary>
    /// How a notice reaches the customer: by e-mail or by text message.
    /// </summary>
    public enum ContactMethodType
    {
        EMAIL,
        SMS
    }
}
