/*
 * Holds a student's registration record: identity codes, names, birth and family contact details,
 * addresses, experience, siblings, session preferences and course links via StudentCourse. Flags
 * with the fg prefix are stored as int, and only Gender is turned into text here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace ALTENEX.Models
{
    public class Student
    {
        /// <summary>
        /// Integer key that Invoice's Student_Id points to; Student_Id below is a separate string
        /// code.
        /// </summary>
        [Key]
        public int Id { get; set; }

        public string Student_Id { get; set; }

        public string Alt_StudNum { get; set; }

        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string PreferredName { get; set; }

        public string ChiName { get; set; }

        public DateTime DOB { get; set; }
        public string Nationality { get; set; }
        public string Language1 { get; set; }
        public string Language2 { get; set; }
        public int fgGender { get; set; }

        /// <summary>
        /// Any fgGender other than 1, including the default 0, reads as "Female"; there is no value
        /// for unknown.
        /// </summary>
        public string Gender
        {
            get
            {
                return fgGender == 1 ? "Male" : "Female";
            }
        }

        public string FaName { get; set; }
        public string FaOccupation { get; set; }
        public string FaWorkTel { get; set; }
        public string FaMobile { get; set; }
        public string FaEmail { get; set; }
        public string MumName { get; set; }
        public string MumOccupation { get; set; }
        public string MumWorkTel { get; set; }
        public string MumMobile { get; set; }
        public string MumEmail { get; set; }
        public string OtherName { get; set; }
        public string OtherMobile { get; set; }
        public string OtherEmail { get; set; }

        public string HomeTel { get; set; }
        public string HomeFax { get; set; }
        public string HomeAddress { get; set; }
        public string BillingAddress { get; set; }

        public int fgEmail { get; set; }

        public int fgExperience { get; set; }
        
        public string ExName1 { get; set; }
        public string ExName2 { get; set; }
        public string ExDate1 { get; set; }
        public string ExDate2 { get; set; }

        public int fgMedical { get; set; }

        public int fgLearnDiff { get; set; }

        public string SibName1 { get; set; }
        public string SibName2 { get; set; }
        /// <summary>
        /// These DateTime fields are not nullable, so an unset sibling birth date, like an unset
        /// start date, holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime SibDOB1 { get; set; }
        public DateTime SibDOB2 { get; set; }

        public DateTime TentStartDate { get; set; }
        
        public int fgMothernBaby { get; set; }
        public int fgParentnChild { get; set; }
        public int fgKindergarten { get; set; }

        public int fgAM { get; set; }
        public string AMDetail { get; set; }
        public int fgPM { get; set; }
        public string PMDetail { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime PaymentDate { get; set; }

        public string Portfolios { get; set; }

        /// <summary>
        /// Links to courses through StudentCourse rows; virtual lets Entity Framework load them
        /// lazily.
        /// </summary>
        public virtual ICollection<StudentCourse> StudentCourses { get; set; }
    }
}
