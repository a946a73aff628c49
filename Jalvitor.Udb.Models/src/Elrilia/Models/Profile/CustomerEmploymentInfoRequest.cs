using System.ComponentModel.DataAnnotations;

namespace Jalvitor.Elrilia.Models.Profile
{
    public sealed class CustomerEmploymentInfoRequest
    {
        public string EmploymentStatus { get; set; }

        [Required]
        [StringLength(30)]
        public string Employer { get; set; }

        [Required]
        [StringLength(30)]
        public string Occupation { get; set; }

        /// <summary>
        /// Rejects negatives only; an omitted value binds as 0 and passes.
        /// </summary>
        [Range(0, int.MaxValue)]
        public int YearsEmployed { get; set; }

        public Address EmployerAddress { get; set; }

        /// <summary>
        /// The user whose employment this is (the update route names it).
        /// </summary>
        public int UserId { get; set; }
    }
}
