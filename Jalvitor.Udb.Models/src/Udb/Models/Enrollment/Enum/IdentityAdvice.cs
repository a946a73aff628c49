/*
 * Lists advice levels from zero; Allow, the default, is lowest, and Deny is three.
 */
using System;

namespace Jalvitor.Udb.Models.Enrollment.Enum
{
    public enum IdentityAdvice
    {
        Allow,
        Alert,
        IncreaseSecurity,
        Deny
    }
}
