/*
 * A ValidationAttribute limited to properties that adds no members of its own.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Udb.Models.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class GuidNotDefaultAttribute : ValidationAttribute
    {
    }
}
