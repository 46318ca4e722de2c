/*
 * Defines the invoice entity, which links one student through the integer Student_Id foreign key
 * and one course through Course_Id, and also holds a collection of InvoiceCourse join rows. Most
 * of the class is read-only pass-through properties that copy one value off the Student or Course
 * navigation, returning an empty string when that navigation is null, so callers get flat string
 * columns without checking the navigation themselves. Course_days is the only property that builds
 * a value, joining the course's weekday flags into a slash-separated label.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using ALTENEX.Models;

namespace ALTENEX.Models
{
    public class Invoice
    {
        /// <summary>
        /// [Key] makes Id the primary key; Invoice_Id below is an ordinary string column, not the
        /// key.
        /// </summary>
        [Key]
        public int Id { get; set; }

        public string Invoice_Id { get; set; }

        /// <summary>
        /// The ForeignKey attribute on the Student navigation names this property, so it matches
        /// Student.Id, not the string Student.Student_Id code.
        /// </summary>
        public int Student_Id { get; set; }

        public int Course_Id { get; set; }

        public DateTime PaymentDate { get; set; }

        /// <summary>
        /// Join rows relating this invoice to courses through InvoiceCourse's composite key; these
        /// are separate from the single Course reached through Course_Id.
        /// </summary>
        public virtual ICollection<InvoiceCourse> InvoiceCourses { get; set; }

        /// <summary>
        /// virtual lets Entity Framework use a lazy-loading proxy; if the student was neither
        /// included nor lazily loaded, this stays null and every Student_ getter below returns an
        /// empty string.
        /// </summary>
        [ForeignKey("Student_Id")]
        public virtual Student Student { get; set; }
        
        /// <summary>
        /// Returns the student's string code, not the integer key in Student_Id. A null Student
        /// yields "", but a loaded Student whose Student_Id is null still yields null, and the same
        /// holds for each pass-through getter in this class.
        /// </summary>
        public string Student_Student_Id
        {
            get
            {
                if (Student != null)
                {
                    return Student.Student_Id;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_Alt_StudNum
        {
            get
            {
                if (Student != null)
                {
                    return Student.Alt_StudNum;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_FirstName
        {
            get
            {
                if (Student != null)
                {
                    return Student.FirstName;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_LastName
        {
            get
            {
                if (Student != null)
                {
                    return Student.LastName;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_PreferredName
        {
            get
            {
                if (Student != null)
                {
                    return Student.PreferredName;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_ChiName
        {
            get
            {
                if (Student != null)
                {
                    return Student.ChiName;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Student_HomeTel
        {
            get
            {
                if (Student != null)
                {
                    return Student.HomeTel;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Student.Gender is computed from fgGender, so this yields "Male" or "Female" whenever
        /// Student is loaded and "" only when it is not.
        /// </summary>
        public string Student_Gender
        {
            get
            {
                if (Student != null)
                {
                    return Student.Gender;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Same loading rule as Student: the Course_ getters below give "" until this navigation is
        /// populated.
        /// </summary>
        [ForeignKey("Course_Id")]
        public virtual Course Course { get; set; }

        public string Course_Name
        {
            get
            {
                if (Course != null)
                {
                    return Course.Name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Reads Course.Tutor1_Name as is; Course_Tutor2 and Course_Tutor3 do the same for the
        /// second and third slots.
        /// </summary>
        public string Course_Tutor1
        {
            get
            {
                if (Course != null)
                {
                    return Course.Tutor1_Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_Tutor2
        {
            get
            {
                if (Course != null)
                {
                    return Course.Tutor2_Name;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_Tutor3
        {
            get
            {
                if (Course != null)
                {
                    return Course.Tutor3_Name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Dates, times and money come from Course's string members ending in _s, so any formatting
        /// is whatever Course applies; this class does no conversion.
        /// </summary>
        public string Course_DateStart
        {
            get
            {
                if (Course != null)
                {
                    return Course.DateStart_s;
                }
                else
                {
                    return "";
                }
            }
        }


        public string Course_DateEnd
        {
            get
            {
                if (Course != null)
                {
                    return Course.DateEnd_s;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_TimeStart
        {
            get
            {
                if (Course != null)
                {
                    return Course.TimeStart_s;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_TimeEnd
        {
            get
            {
                if (Course != null)
                {
                    return Course.TimeEnd_s;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_Cost
        {
            get
            {
                if (Course != null)
                {
                    return Course.Cost_s;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_Discount
        {
            get
            {
                if (Course != null)
                {
                    return Course.Discount_s;
                }
                else
                {
                    return "";
                }
            }
        }

        public string Course_Price
        {
            get
            {
                if (Course != null)
                {
                    return Course.Price_s;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Builds a weekday label from Course's per-day flags, testing Mon through Sun in that
        /// fixed order and counting a day only when its flag is exactly 1.
        /// </summary>
        public string Course_days
        {
            get
            {
                if (Course != null)
                {
                    // Starts empty so a course with no day flag set returns "".
                    string d = "";
                    if (Course.Mon == 1)
                        d += "Mon";
                    if (Course.Tue == 1)
                    {
                        // The separator is added only after an earlier day, so no leading
                        // separator appears: Tue and Sat set with Mon off gives "Tue / Sat", and
                        // Mon, Wed and Fri gives "Mon / Wed / Fri".
                        if (d != "") d += " / ";
                        d += "Tue";
                    }
                    if (Course.Wed == 1)
                    {
                        if (d != "") d += " / ";
                        d += "Wed";
                    }
                    if (Course.Thur == 1)
                    {
                        if (d != "") d += " / ";
                        d += "Thur";
                    }
                    if (Course.Fri == 1)
                    {
                        if (d != "") d += " / ";
                        d += "Fri";
                    }
                    if (Course.Sat == 1)
                    {
                        if (d != "") d += " / ";
                        d += "Sat";
                    }
                    if (Course.Sun == 1)
                    {
                        if (d != "") d += " / ";
                        d += "Sun";
                    }
                    return d;
                }
                else
                {
                    return "";
                }
            }
        }
    }
}
