namespace Jalvitor.Financial.Portal.Api.Core.Interfaces
{
    /// <summary>
    /// The biometric sign-in of the current request: the strategy that processes it.
    /// </summary>
    public interface IBiometricLoginContext
    {
        IBiometricProcessingStrategyService ProcessingStrategyService { get; }
    }
}
