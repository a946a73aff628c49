/*
 * Turns an application status state into the screen's decision values. SetDecision maps the status
 * code to DecisionStatus and the reason text to DecisionReason, and the one-argument constructor
 * wraps a bare status code in a state so that the same mapping runs. The boarding result and
 * freeze fields are not set by either constructor or by SetDecision, so they keep whatever callers
 * assign. A code or reason that no case names leaves the earlier value in place, so on a fresh
 * object it stays at the enum's default.
 */
using Jalvitor.Udb.Mobile.Utilities.Enumerations;
using Jalvitor.Udb.Models.Enrollment.Application;

namespace Jalvitor.Udb.Mobile.Models.Enrollment
{
    /// <summary>
    /// Model class for DecisionStatusModel
    /// </summary>
    public sealed partial class DecisionStatusModel
    {
        #region Properties
        public DecisionStatusEnum DecisionStatus { get; set; }
        public DecisionReasonEnum DecisionReason { get; set; }
        public BoardingEnum BoardingResult { get; set; }
        public bool IsChexOrThirdPartyFreeze { get; set; }
        public MemberFreezeEnum WhoFreeze { get; set; }

        #endregion

        #region Constructor
        public DecisionStatusModel()
        {
        }

        /// <summary>
        /// Wraps the code in a state whose reason text is the enum name of
        /// ApplicationDecisionReason.Undefined before mapping, so the reason switch receives a
        /// non-null string.
        /// </summary>
        public DecisionStatusModel(ApplicationStatusStateCD decisionStatus)
        {
            SetDecision(new ApplicationStatusState { ApplicationStatusStateCD = decisionStatus, ApplicationDecisionReason = ApplicationDecisionReason.Undefined.ToString() });
        }
        #endregion

        #region Methods
        /// <summary>
        /// Throws NullReferenceException on a null state; the status and reason switches run
        /// independently. For example, Referred with CreditScore gives Pending and CreditScore, and
        /// SubmissionError with an unlisted reason gives Undefined and leaves DecisionReason as it
        /// was.
        /// </summary>
        public void SetDecision(ApplicationStatusState statusData)
        {
            switch (statusData.ApplicationStatusStateCD)
            {
                case ApplicationStatusStateCD.Accepted:
                    DecisionStatus = DecisionStatusEnum.Approved;
                    break;

                case ApplicationStatusStateCD.Declined:
                    DecisionStatus = DecisionStatusEnum.Declined;
                    break;

                case ApplicationStatusStateCD.Pending:
                    DecisionStatus = DecisionStatusEnum.Pending;
                    break;

                // Referred is shown as pending, the same as Pending.
                case ApplicationStatusStateCD.Referred:
                    DecisionStatus = DecisionStatusEnum.Pending;
                    break;

                // Both error codes map to Undefined.
                case ApplicationStatusStateCD.SubmissionError:
                    DecisionStatus = DecisionStatusEnum.Undefined;
                    break;

                case ApplicationStatusStateCD.StageError:
                    DecisionStatus = DecisionStatusEnum.Undefined;
                    break;

                case ApplicationStatusStateCD.Approved:
                    DecisionStatus = DecisionStatusEnum.Approved;
                    break;

                case ApplicationStatusStateCD.FundingCompleted:
                    DecisionStatus = DecisionStatusEnum.FundingComplted;
                    break;

                case ApplicationStatusStateCD.Funding:
                    DecisionStatus = DecisionStatusEnum.Funding;
                    break;

                // Unlisted codes keep DecisionStatus as it was, including a value set by an
                // earlier call.
                default:
                    break;
            }

            // A switch on a string compares the text ordinally and case-sensitively, and a null
            // reason falls through to default.
            switch (statusData.ApplicationDecisionReason)
            {
                case ApplicationDecisionReasonStr.Declined:
                    DecisionReason = DecisionReasonEnum.Create;
                    break;

                case ApplicationDecisionReasonStr.CreditScore:
                    DecisionReason = DecisionReasonEnum.CreditScore;
                    break;

                case ApplicationDecisionReasonStr.IdVerification:
                    DecisionReason = DecisionReasonEnum.IdVerification;
                    break;

                case ApplicationDecisionReasonStr.AccountVerified:
                    DecisionReason = DecisionReasonEnum.AccountVerified;
                    break;

                // All three ChexSystem reason texts collapse into the one ChexSystemTransunion
                // value.
                case ApplicationDecisionReasonStr.ChexSystemTransunion:
                case ApplicationDecisionReasonStr.ChexSystemSynaptic:
                case ApplicationDecisionReasonStr.ChexSytemSynapticTransunion:
                    DecisionReason = DecisionReasonEnum.ChexSystemTransunion;
                    break;

                // These reasons, like any unlisted or null text, leave DecisionReason unchanged.
                case ApplicationDecisionReasonStr.Undefined:
                case ApplicationDecisionReasonStr.Accepted:
                case ApplicationDecisionReasonStr.SubmissionError:
                case ApplicationDecisionReasonStr.StageError:
                case ApplicationDecisionReasonStr.ApprovedPendingFunding:
                case ApplicationDecisionReasonStr.FundingCompleted:
                case ApplicationDecisionReasonStr.Funding:
                    break;

                default:
                    break;
            }
        }
        #endregion
    }
}
