/*
 * Result wrappers for enrollment calls. There is a non-generic one carrying a
 * JalvitorResultApplication, a generic one carrying Data, a pair of data and metadata without a
 * success flag, and the application's state record. Success starts false and ErrorMessage starts
 * null, so a result counts as failed until something sets Success; the generic factories set both
 * fields in one step.
 */
namespace Jalvitor.Udb.Models.Enrollment.JalvitorResult
{
    using System;

    public sealed partial class JalvitorResult : IJalvitorResult
    {

        public bool Success { get; set; } = false;

        public string ErrorMessage { get; set; } = null;

        public int Code { get; set; }

        public JalvitorResultApplication JalvitorResultApplication { get; set; }

        /// <summary>Success and ErrorMessage, as the identity step reads them.</summary>
        public bool OnSuccess() => Success;

        /// <summary>
        /// OnSuccess and DefaultDisplayMessage only read the stored fields, so they follow any
        /// later change to Success or ErrorMessage.
        /// </summary>
        public string DefaultDisplayMessage => ErrorMessage;
    }

    public sealed partial class JalvitorResult<T> : IJalvitorResult<T>
    {

        public bool Success { get; set; } = false;

        public string ErrorMessage { get; set; } = null;

        public int Code { get; set; }

        public T Data { get; set; }

        /// <summary>Success and ErrorMessage, as the identity step reads them.</summary>
        public bool IsSuccessful => Success;

        public string Message => ErrorMessage;

        public JalvitorResult()
        {

        }

        public JalvitorResult(T data)
        {
            this.Data = data;
        }

        public static JalvitorResult<T> CreateSuccessResult(T data)
        {
            // ErrorMessage stays null and Code stays 0 on success.
            return new JalvitorResult<T>(data) { Success = true };
        }

        /// <summary>
        /// A failed result carrying the message's text.
        /// </summary>
        public static JalvitorResult<T> CreateFailedResult(JalvitorMessage message)
        {
            // A null message gives a null ErrorMessage, and Code stays 0 either way.
            return new JalvitorResult<T> { Success = false, ErrorMessage = message?.Message };
        }
    }

    /// <summary>
    /// Only pairs Data with Metadata; it carries no success flag, message or code.
    /// </summary>
    public sealed class JalvitorResult<T, U> : IJalvitorResult<T, U>
    {
        public T Data { get; set; }
        public U Metadata { get; set; }

        public JalvitorResult()
        {
            
        }

        public JalvitorResult(T data, U metadata)
        {
            this.Data = data;
            this.Metadata = metadata;
        }
    }

    /// <summary>
    /// Each state, status and decision appears both as a name and as a short id; nothing here keeps
    /// the two in step.
    /// </summary>
    public sealed class JalvitorResultApplication
    {
        public Guid Id { get; set; }
        public string ApplicationState { get; set; }
        public string ApplicationStatus { get; set; }
        public string DecisionReason { get; set; }
        public string DecisionStatus { get; set; }
        public short ApplicationStateId { get; set; }
        public short ApplicationStatusId { get; set; }
        public short DecisionReasonId { get; set; }
        public short DecisionStatusId { get; set; }
    }
}
