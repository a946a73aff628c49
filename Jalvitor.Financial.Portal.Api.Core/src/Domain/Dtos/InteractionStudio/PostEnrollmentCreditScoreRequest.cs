using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
    /// <summary>
    /// Email and EnrollmentCreditScore carry no JsonProperty, so their JSON names follow the
    /// serializer's settings.
    /// </summary>
    public sealed partial class PostEnrollmentCreditScoreRequest
    {
        public string Email { private get; set; }
      
        public EnrollmentCreditScore EnrollmentCreditScore { private get; set; }

        /// <summary>
        /// The enrolment's fields set on the request itself (the unenrol screen's form), kept in
        /// <see cref="EnrollmentCreditScore"/>.
        /// </summary>
        public string Agent { set => (EnrollmentCreditScore ??= new EnrollmentCreditScore()).Agent = value; }
        public ChannelType Channel { set => (EnrollmentCreditScore ??= new EnrollmentCreditScore()).Channel = value.ToString(); }
        public bool Enrolled { set => (EnrollmentCreditScore ??= new EnrollmentCreditScore()).Enrolled = value; }
        public string Path { set => (EnrollmentCreditScore ??= new EnrollmentCreditScore()).Path = value; }
    }

    /// <summary>
    /// Where an enrolment was made.
    /// </summary>
    public enum ChannelType
    {
        MobileApp
    }
}
