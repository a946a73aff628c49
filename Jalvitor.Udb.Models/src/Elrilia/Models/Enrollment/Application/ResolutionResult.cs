/*
 * Reports a resolution request by its reference, with its state and decision status as integer
 * codes.
 */
using System;

namespace Jalvitor.Elrilia.Models.Enrollment.Application
{
    public sealed class ResolutionResult
    {
        public Guid ResolutionRequestReference { get; set; }
        public int ResolutionState { get; set; }
        public int DecisionStatus { get; set; }
    }
}
