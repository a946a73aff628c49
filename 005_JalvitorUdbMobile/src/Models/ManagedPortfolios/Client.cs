namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    /// <summary>
    /// Holds the client's name as delivered with the milestone schedule.
    /// </summary>
    public sealed class Client
    {
        string _firstName;
        string _lastName;

        public string FirstName { set => _firstName = value; }
        public string LastName { set => _lastName = value; }
    }
}
