namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class CustomerEmailsResponse
    {
        public bool HasPrimaryEmailUpdated { get; set; }

        public bool HasAlernateEmailUpdated { get; set; }

        /// <summary>
        /// The risk assessment of the change.
        /// </summary>
        public RsaResponse Rsa { get; set; }
    }
}
