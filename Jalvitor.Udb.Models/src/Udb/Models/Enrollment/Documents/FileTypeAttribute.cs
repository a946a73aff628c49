using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    /// <summary>
    /// Lets a file name pass only when its extension is one of a comma separated list
    /// ("jpg,jpeg,png"), in any letter case. A missing name passes (Required checks presence).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class FileTypeAttribute : ValidationAttribute
    {
        public FileTypeAttribute(string allowedExtensions)
        {
            AllowedExtensions = allowedExtensions.Split(',').Select(e => e.Trim().TrimStart('.')).ToArray();
            ErrorMessage = $"Only files of type {allowedExtensions} are allowed.";
        }

        public string[] AllowedExtensions { get; }

        public override bool IsValid(object value)
        {
            if (value is not string fileName || fileName.Length == 0)
                return true;

            string extension = Path.GetExtension(fileName).TrimStart('.');
            return extension.Length > 0
                && AllowedExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase);
        }
    }
}
