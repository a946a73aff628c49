/*
 * Holds one log entry's date, thread, level, logger, message and exception text. NotMapped keeps
 * Entity Framework from mapping it as an entity.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalvitor.Financial.Portal.Api.Core.Domain
{
    [NotMapped]
    public sealed class SitecoreLog
    {
        public int Id { get; set; }
        public DateTime Date { get; set; }
        public string Thread { get; set; }
        public string Level { get; set; }
        public string Logger { get; set; }
        public string Message { get; set; }
        public string Exception { get; set; }
    }
}
