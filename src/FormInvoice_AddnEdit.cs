/*
 * Adds, edits or copies an invoice held in bs1, on top of BaseMetroForm2, which takes the action
 * and id. The constructor builds or loads the Invoice for the action, binds the labels to its
 * student and course members, and fills the course list. Leaving the student ID or alt number box
 * looks up and attaches a Student, and picking a course attaches a Course, each followed by
 * ResetBindings so the labels refresh. fieldsvalidation checks the student, the course and the
 * student-course pair. othersavethings marks the invoice and its StudentCourse link and saves
 * through db. temp_student_id and temp_course_id carry the pair as first loaded in MOD from the
 * constructor into both of those methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;
using EntityState = System.Data.Entity.EntityState;
using System.Data.Entity;

namespace ALTENEX
{
    public partial class FormInvoice_AddnEdit: BaseMetroForm2
    {

        /// <summary>
        /// Set only for MOD, so they stay 0 in ADD and COPY; they identify the invoice's own
        /// existing StudentCourse link.
        /// </summary>
        private int temp_student_id;
        private int temp_course_id;

        public FormInvoice_AddnEdit(string action, int id= 0): base(action,id)
        {
            InitializeComponent();
                       
            formName = "Invoice"; 
            if (action == "ADD")
            {
                this.Text = this.Text + "NEW";
                // The invoice number comes from addandremoveMaxcount, zero-padded by "D6" (42
                // becomes "000042"); Student_Id 0 stands for no student chosen yet.
                Invoice invoice= new Invoice
                {
                    Invoice_Id= (PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD")).ToString("D6"),
                    Student_Id= 0,
                    Course_Id=0,
                    PaymentDate= DateTime.Today
                };
                bs1.DataSource = invoice;
            }
            else if (action == "MOD")
            {
                this.Text = this.Text + "EDIT";
                // Loads the tracked entity, so edits made through the bound controls land on it
                // directly.
                bs1.DataSource = db.Invoice.Where(p => p.Id == id).FirstOrDefault();
            }
            else if (action == "COPY")
            {
                this.Text = this.Text + "COPY";
                Invoice inst = db.Invoice.Where(p => p.Id == id).FirstOrDefault();
                // The copy keeps the source's student and course, but gets a fresh invoice number
                // and today's payment date; the source invoice is not changed.
                Invoice a_new_invoice= new Invoice
                {
                    Invoice_Id = (PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD")).ToString("D6"),
                    Student_Id = inst.Student_Id,
                    Student = inst.Student,
                    Course_Id = inst.Course_Id,
                    PaymentDate = DateTime.Today
                };
                bs1.DataSource = a_new_invoice;
            }

            // Current is the one Invoice just set as DataSource.
            Invoice currentbs1 = (Invoice)bs1.Current;
            if (action == "MOD")
            {
                // Keeps the pair as loaded, before the user can change either side.
                temp_student_id = currentbs1.Student_Id;
                temp_course_id = currentbs1.Course_Id;
            }

            invoiceidlab.DataBindings.Add("Text", bs1, "Invoice_Id");

            // The labels show whatever these Invoice members return; after Student or Course is
            // replaced, ResetBindings is needed for them to update.
            studentid.DataBindings.Add("Text", bs1, "Student_Student_Id");
            altstudentnum.DataBindings.Add("Text", bs1, "Student_Alt_StudNum");
            firstnamelab.DataBindings.Add("Text", bs1, "Student_FirstName");
            lastnamelab.DataBindings.Add("Text", bs1, "Student_LastName");
            preferrednamelab.DataBindings.Add("Text", bs1, "Student_PreferredName");
            chinamelab.DataBindings.Add("Text", bs1, "Student_ChiName");
            tellab.DataBindings.Add("Text", bs1, "Student_HomeTel");
            genderlab.DataBindings.Add("Text", bs1, "Student_Gender");

            namelab.DataBindings.Add("Text", bs1, "Course_Name");
            tutor1lab.DataBindings.Add("Text", bs1, "Course_Tutor1");
            tutor2lab.DataBindings.Add("Text", bs1, "Course_Tutor2");
            tutor3lab.DataBindings.Add("Text", bs1, "Course_Tutor3");

            datestartlab.DataBindings.Add("Text", bs1, "Course_DateStart");
            dateendlab.DataBindings.Add("Text", bs1, "Course_DateEnd");
            timestartlab.DataBindings.Add("Text", bs1, "Course_TimeStart");
            timeendlab.DataBindings.Add("Text", bs1, "Course_TimeEnd");
            costlab.DataBindings.Add("Text", bs1, "Course_Cost");
            discountlab.DataBindings.Add("Text", bs1, "Course_Discount");
            pricelab.DataBindings.Add("Text", bs1, "Course_Price");
            dayslab.DataBindings.Add("Text", bs1, "Course_days");
            paymentdate.DataBindings.Add("Value", bs1, "PaymentDate");

            // The date is only displayed: the user can't change it, and it keeps the stored value
            // in MOD and today in ADD and COPY.
            paymentdate.Format = DateTimePickerFormat.Custom;
            paymentdate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            paymentdate.Enabled = false;

            coursechoice.Font = new Font(FontFamily.GenericMonospace, 9, FontStyle.Regular);

            // Only courses whose Status is not 0 are offered, ordered by Id.
            var courses = db.Course.Where(p => p.Status!=0).OrderBy(p=>p.Id);
                      
            coursechoice.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            coursechoice.AutoCompleteSource = AutoCompleteSource.ListItems;
            // DropDownList limits input to listed courses; autocomplete only helps pick among
            // them.
            coursechoice.DropDownStyle = ComboBoxStyle.DropDownList;

            // Binding the list can raise SelectedIndexChanged, so bs1 must already hold the
            // invoice for that handler.
            coursechoice.DataSource = courses.ToList();
            coursechoice.DisplayMember = "display_course";
            coursechoice.ValueMember = "id";

            // In ADD no course is preselected here; the list keeps its first course.
            if (action == "MOD" || action == "COPY")
            {
                // Preselect the stored or copied course. In "ADD", the first listed course is
                // selected by default and becomes the invoice's course below.
                coursechoice.SelectedValue = currentbs1.Course_Id;
            }

            // In ADD this is the first listed course; with an empty list SelectedValue is null and
            // Course_Id stays 0, which validation later rejects.
            if (coursechoice.SelectedValue != null)
                currentbs1.Course_Id = int.Parse(coursechoice.SelectedValue.ToString());

            // Besides the id, loads the Course entity so the course labels have data; in MOD a
            // stored course that is no longer listed may not be selected, and then the first
            // listed course is used.
            if (coursechoice.SelectedValue != null)
            {
                int temp_id;
                if (int.TryParse(coursechoice.SelectedValue.ToString(), out temp_id))
                {
                    currentbs1.Course_Id = temp_id;
                    currentbs1.Course = db.Course.Where(p => p.Id == currentbs1.Course_Id).FirstOrDefault();
                }
            }
            bs1.ResetBindings(false);

        }

        /// <summary>
        /// Compares alt numbers case-insensitively by upper-casing both sides; the first match
        /// wins. An empty box is skipped, so the previous student stays attached.
        /// </summary>
        private void altstudentnum_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(altstudentnum.Text))
            {
                Invoice currentinvoice = (Invoice)bs1.Current;

                Student studentget = db.Student.Where(p => p.Alt_StudNum.ToUpper() == altstudentnum.Text.ToUpper()).FirstOrDefault();
                if (studentget != null)
                {
                    currentinvoice.Student_Id = studentget.Id;
                    currentinvoice.Student = studentget;
                    bs1.ResetBindings(false);
                }
                else
                {
                    MessageBox.Show("Please Input Correct Student Number");
                    // Focus returns to the box so the user can correct the entry.
                    altstudentnum.Focus();
                }
            }
        }

        private void studentid_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(studentid.Text))
            {
                Invoice currentinvoice = (Invoice)bs1.Current;

                int temp_studentid;
                if (int.TryParse(studentid.Text, out temp_studentid))
                {
                    // Padding means "42" and "0042" both look up "000042".
                    string temp_studentid_s = temp_studentid.ToString("D6");

                    Student studentget = db.Student.Where(p => p.Student_Id == temp_studentid_s).FirstOrDefault();
                    if (studentget != null)
                    {
                        currentinvoice.Student_Id = studentget.Id;
                        currentinvoice.Student = studentget;
                        bs1.ResetBindings(false);
                        // After a student is found, input moves on to the course list.
                        coursechoice.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Please Input Correct Student ID");
                        studentid.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Please Input Correct Value, it should be some numbers.");
                    studentid.Focus();
                }

            }
        }

        private void coursechoice_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs before saving. It needs an existing student and course. It also rejects the save if
        /// a StudentCourse link already exists for that pair, other than the edited invoice's own,
        /// so the same student-course pair can't be invoiced twice.
        /// </summary>
        public override bool fieldsvalidation()
        {
            Invoice info = (Invoice)bs1.Current;

            Student studentget = db.Student.Find(info.Student_Id);
            Course courseget = db.Course.Find(info.Course_Id);
            // Looked up by the current pair, which may differ from the pair first loaded.
            StudentCourse studentCourseget = db.StudentCourse.Where(p => p.StudentId == info.Student_Id && p.CourseId == info.Course_Id).FirstOrDefault();

            if (studentget== null)
            {
                MessageBox.Show("Please Choose a Student.");
                studentid.Focus();
                return false;
            }

            if (courseget == null)
            {
                MessageBox.Show("Please Choose a Course.");
                coursechoice.Focus();
                return false;
            }

            // An existing link blocks the save unless this is MOD and the pair is unchanged.
            // Example: editing student 5, course 3 without changes passes; switching to course 7
            // fails if (5,7) is already linked.
            if (studentCourseget!=null && !(action == "MOD" && info.Student_Id == temp_student_id && info.Course_Id == temp_course_id))
            {
                MessageBox.Show("Student "+ info.Student_Id+" already in course "+ info.Course_Name);
                studentid.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs on each course change, doing the same id parse and Course load as the constructor.
        /// </summary>
        private void coursechoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            Invoice currentbs1 = (Invoice)bs1.Current;
            if (coursechoice.SelectedValue != null)
            {
                int temp_id;
                if (int.TryParse(coursechoice.SelectedValue.ToString(), out temp_id))
                {
                    currentbs1.Course_Id = temp_id;
                    currentbs1.Course = db.Course.Where(p => p.Id == currentbs1.Course_Id).FirstOrDefault();
                }
            }
            bs1.ResetBindings(false);
        }

        public override void othersavethings()
        {
            Invoice info= (Invoice)bs1.Current;
            // Commits pending edits from the bound controls into info before it is marked.
            bs1.EndEdit();

            if (action == "ADD" || action== "COPY")
            {
                // ADD and COPY insert a new invoice row.
                db.Entry(info).State = EntityState.Added;
            }
            else if (action == "MOD")
            {
                db.Entry(info).State = EntityState.Modified;
                // The link for the originally loaded pair is deleted, because a link for the
                // current pair is added next; when the pair is unchanged, the old link is replaced
                // by an identical one.
                StudentCourse studentCourseget= db.StudentCourse.Where(p => p.StudentId == temp_student_id && p.CourseId == temp_course_id).FirstOrDefault();
                if (studentCourseget != null)
                    db.Entry(studentCourseget).State = EntityState.Deleted;
            }

            StudentCourse studentCourse = new StudentCourse
            {
                StudentId= info.Student_Id,
                CourseId= info.Course_Id               
            };
            // A StudentCourse link is added for every action that reaches here.
            db.Entry(studentCourse).State = EntityState.Added;
                       
            try
            {
                // One SaveChanges writes the invoice and link changes together; if it fails, the
                // exception goes to the caller and the form stays open.
                db.SaveChanges();
                action = "";
                closeForm();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }

}
