using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace ALTENEX.Models
{
    /// <summary>
    /// Course (class) record. Tutor1..3 and Classroom_Id hold the keys; the _Name and _s
    /// properties give the display text that grids, lists and invoices show.
    /// </summary>
    public class Course
    {
        [Key]
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A course without a second or third tutor points at the blank tutor, Id 1.
        /// </summary>
        public int Tutor1 { get; set; }
        public int Tutor2 { get; set; }
        public int Tutor3 { get; set; }

        [ForeignKey("Tutor1")]
        public virtual Tutor Tutor_1 { get; set; }
        [ForeignKey("Tutor2")]
        public virtual Tutor Tutor_2 { get; set; }
        [ForeignKey("Tutor3")]
        public virtual Tutor Tutor_3 { get; set; }

        public string Tutor1_Name { get { return Tutor_1 != null ? Tutor_1.PreferredName : ""; } }
        public string Tutor2_Name { get { return Tutor_2 != null ? Tutor_2.PreferredName : ""; } }
        public string Tutor3_Name { get { return Tutor_3 != null ? Tutor_3.PreferredName : ""; } }

        public int Classroom_Id { get; set; }

        [ForeignKey("Classroom_Id")]
        public virtual Classroom Classroom { get; set; }

        public string Classroom_Name { get { return Classroom != null ? Classroom.Name : ""; } }

        public DateTime DateStart { get; set; }
        public DateTime DateEnd { get; set; }
        public DateTime TimeStart { get; set; }
        public DateTime TimeEnd { get; set; }

        public string DateStart_s { get { return DateStart.ToString("dd/MM/yyyy"); } }
        public string DateEnd_s { get { return DateEnd.ToString("dd/MM/yyyy"); } }
        public string TimeStart_s { get { return TimeStart.ToString("HH:mm"); } }
        public string TimeEnd_s { get { return TimeEnd.ToString("HH:mm"); } }

        public string Description { get; set; }

        public decimal Cost { get; set; }
        public decimal Discount { get; set; }
        public decimal Price { get; set; }

        public string Cost_s { get { return Cost.ToString("0.00"); } }
        public string Discount_s { get { return Discount.ToString("0.00"); } }
        public string Price_s { get { return Price.ToString("0.00"); } }

        /// <summary>
        /// Day flags, 1 when the course meets that day.
        /// </summary>
        public int Mon { get; set; }
        public int Tue { get; set; }
        public int Wed { get; set; }
        public int Thur { get; set; }
        public int Fri { get; set; }
        public int Sat { get; set; }
        public int Sun { get; set; }

        public int Status { get; set; }
        /// <summary>
        /// Only Status 0 shows "Disabled"; every other value shows an empty string.
        /// </summary>
        public string Status_s { get { return Status == 0 ? "Disabled" : ""; } }

        /// <summary>
        /// Text of the course lists, shown in a monospaced font: name, dates and times.
        /// </summary>
        public string display_course
        {
            get { return string.Format("{0,-20} {1}-{2} {3}-{4}", Name, DateStart_s, DateEnd_s, TimeStart_s, TimeEnd_s); }
        }

        public virtual ICollection<StudentCourse> StudentCourses { get; set; }
    }
}
