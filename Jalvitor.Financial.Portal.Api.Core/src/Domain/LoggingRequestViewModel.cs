/*
 * Carries a log query filter: a required date range and an optional level string.
 */
using Microsoft.AspNetCore.Mvc.ModelBinding;
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    public sealed class LoggingRequestViewModel
    {
        #region Class Properties
        public int ID { get; set; }
        /// <summary>
        /// BindRequired records a model error when the value is absent instead of leaving
        /// DateTime.MinValue; DisplayFormat affects display only, not how input is parsed.
        /// </summary>
        [DataType(DataType.DateTime)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss}", ApplyFormatInEditMode = true)]
        [Display(Name = "From Date")]
        [BindRequired]
        public DateTime FromDate { get; set; }
        [DataType(DataType.DateTime)]
        [DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss}", ApplyFormatInEditMode = true)]
        [Display(Name = "To Date")]
        [BindRequired]
        public DateTime ToDate { get; set; }
        /// <summary>
        /// Has no attributes, so an omitted level binds as null.
        /// </summary>
        public string Level { get; set; }
        #endregion
    }
}
