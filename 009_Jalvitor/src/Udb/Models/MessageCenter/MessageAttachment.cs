using System;
using Jalvitor.Udb.Models.Enums;

namespace Jalvitor.Udb.Models.MessageCenter
{
    /// <summary>
    /// Not sealed, so it can be subclassed, unlike most models here.
    /// </summary>
    public class MessageAttachment
    {
        public string FileId { get; set; }
        public string FileName { get; set; }
        public FileExtension FileExtension { get; set; }
        /// <summary>
        /// long allows sizes past the 2 GB limit of int.
        /// </summary>
        public long FileSize { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
