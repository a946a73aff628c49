using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Enrollment.Documents
{
    /// <summary>
    /// Limits the size of a file sent as a Base64 string: the decoded file may be at most
    /// MaxMegabytes megabytes. A missing value passes (Required checks presence).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public sealed class MaxFileSizeAttribute : ValidationAttribute
    {
        public MaxFileSizeAttribute(int maxMegabytes)
        {
            MaxMegabytes = maxMegabytes;
            ErrorMessage = $"The file may be at most {maxMegabytes} MB.";
        }

        public int MaxMegabytes { get; }

        public override bool IsValid(object value)
        {
            if (value is not string base64 || base64.Length == 0)
                return true;

            int padding = base64.EndsWith("==") ? 2 : base64.EndsWith("=") ? 1 : 0;
            long bytes = (long)base64.Length * 3 / 4 - padding;
            return bytes <= (long)MaxMegabytes * 1024 * 1024;
        }
    }
}
