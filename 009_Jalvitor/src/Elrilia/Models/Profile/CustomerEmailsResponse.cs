namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class CustomerEmailsResponse
    {
        public bool HasPrimaryEmailUpdated { get; set; }

        public bool HasAlernateEmailUpdated { get; set; }
    }
}
