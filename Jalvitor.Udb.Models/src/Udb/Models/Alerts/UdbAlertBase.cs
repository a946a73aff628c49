using System;
using Jalvitor.Udb.Models.Alerts.Enums;

namespace Jalvitor.Udb.Models.Alerts
{
    /// <summary>
    /// Nullable AlertId and dates let a request leave them unset, for instance before the alert
    /// exists.
    /// </summary>
    public sealed class UdbAlertBase
    {
        public UdbAlertBase() { }

        public Guid? AlertId { private get; set; }

        public UdbAlertType AlertType { private get; set; }

        public bool PushNotification { private get; set; }

        public bool SendConfirmationEmail { private get; set; }

        public bool SendConfirmationText { private get; set; }

        public DateTime? NextScheduledDate { private get; set; }

        public DateTime? StartDate { private get; set; }
    }

    /// <summary>
    /// Unlike AlertResponse of T, this envelope also carries the HTTP status code.
    /// </summary>
    public sealed class UdbAlertResponse<T> 
    {
        public UdbAlertResponse()
        {
        }

        /// <summary>
        /// Should be either SUCCESS or ERROR. If ERROR Message field will have the error message. Data wont be return at all in that case.
        /// </summary>
        public string Status { private get; set; }

        /// <summary>
        /// Message field is returned only if there is an error.
        /// </summary>
        public string Message { private get; set; }

        /// <summary>
        /// Not returned if case of a failure.
        /// </summary>
        public T Data { private get; set; }


        //could be unfinished back-office response when trying to remove from back-office or
        //the response in case of a succesfull creation of an alert.
        public System.Net.HttpStatusCode StatusCode { set; private get; }
    }
}
