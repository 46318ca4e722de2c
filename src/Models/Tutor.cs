/*
 * Stores a tutor's personal, contact and employment details, deriving display text from three
 * integer fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ALTENEX.Models
{
    public class Tutor
    {
        [Key]
        public int Id { get; set; }

        public string Tutor_Id { get; set; }

        public string LastName { get; set; }
        public string FirstName { get; set; }

        public string ChiName { get; set; }
        public string PreferredName { get; set; }

        public string HKid { get; set; }

        public int fgGender { get; set; }

        /// <summary>
        /// As in Student, only 1 means "Male".
        /// </summary>
        public string Gender { get { return fgGender == 1 ? "Male" : "Female"; } }

        public int fgMarry { get; set; }
        /// <summary>
        /// Only fgMarry equal to 1 shows "Married"; any other value shows an empty string rather
        /// than a second label.
        /// </summary>
        public string Marry
        {
            get
            {
                return fgMarry == 1 ? "Married" : "";
            }
        }

        public DateTime DOB { get; set; }

        public string Address { get; set; }

        public string Email { get; set; }
        public string Telephone { get; set; }
        public string Mobile { get; set; }

        public DateTime EnrollmentDate { get; set; }

        public decimal Salary { get; set; }

        public int Status { get; set; }
        /// <summary>
        /// Status 0 reads "Disabled"; every other value gives an empty string, so active tutors
        /// show nothing.
        /// </summary>
        public string Status_s { get { return Status == 0 ? "Disabled" : ""; } }
    }
}
