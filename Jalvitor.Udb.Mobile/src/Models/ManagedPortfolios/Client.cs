/*
 * Holds a client's first and last name, each readable and writable.
 */
namespace Jalvitor.Udb.Mobile.Models.ManagedPortfolios
{
    public sealed class Client
    {
        string _firstName;
        string _lastName;

        public string FirstName { get => _firstName; set => _firstName = value; }
        public string LastName { get => _lastName; set => _lastName = value; }
    }
}
