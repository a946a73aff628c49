using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// Email and EnrollmentCreditScore carry no JsonProperty, so their JSON names follow the
    /// serializer's settings.
    /// </summary>
    public sealed class PostEnrollmentCreditScoreRequest
    {
        public string Email { private get; set; }
      
        public EnrollmentCreditScore EnrollmentCreditScore { private get; set; }
    }
}
