namespace Jalvitor.Udb.Models.IXDEZO
{
    public sealed class WelcomeScreenSetResponse
    {
        /// <summary>The welcome message's agreement.</summary>
        public AgreementData Data { get; set; }
    }
}
