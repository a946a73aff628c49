/*
 * Request and response shapes for credit-score enrollment and feedback events, checked with data
 * annotations, where each input must carry a HashedUser of exactly 64 characters.
 * FeedbackEventInput builds further views from its stored fields, and Newtonsoft.Json skips them,
 * so its serialized form holds only HashedUser, Stats and PromoId.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Jalvitor.Financial.Portal.Api.Core.Domain.Dtos.InteractionStudio
{
	#region Enrollment Credit Score Model

	public sealed class EnrollmentCreditScoreInput
	{
        [Required]
        [MinLength(64), MaxLength(64)]
        public string HashedUser { get; set; } // 0
        public EnrollmentCreditScore EnrollmentCreditScore { get; set; } // 1
        /// <summary>
        /// The score the enrollment is rated by.
        /// </summary>
        public int creditScore { get; set; } // 2
	}

    public sealed class EnrollmentCreditScoreOutput
    {
        public string messageIS { get; set; } // 0
        public EnrollmentCreditScore enrollmentCreditScore { get; set; } // 1
        public string dataIS { get; set; } // 2
        /// <summary>
        /// The Sitecore public key and the rating ("Rejected", or empty when accepted).
        /// </summary>
        public string apiKey { get; set; } // 3
        public string creditEval { get; set; } // 4
    }

    #endregion

    #region Feedback Event Model

    public sealed class FeedbackEventInput
	{
        [Required]
        [MinLength(64), MaxLength(64)]
        public string HashedUser { get; set; } // 0
        public IEnumerable<CampaignStatInput> Stats { get; set; } // 1
        public string PromoId { get; set; } // 2
        [JsonIgnore]
        public FeedbackEventInput Contents => this;
        [JsonIgnore]
        public UserOutput User => new UserOutput(HashedUser);
        [JsonIgnore]
        public IEnumerable<CampaignStatInput> CampaignStats => Stats;
        [JsonIgnore]
        public CatalogOutPut CatalogInfo => new CatalogOutPut(PromoId);
    }

    public sealed class CampaignStatInput
    {
        [Required]
        public string ExperienceId { get; set; } // 0
        /// <summary>
        /// Required is always met by a non-nullable enum, so EnumDataType is what rejects numbers
        /// that are not defined members of Stat.
        /// </summary>
        [Required, EnumDataType(typeof(Stat))]
        public Stat Stat { get; set; } // 1
        public string Origin { get; set; }
    }

    #endregion
}
