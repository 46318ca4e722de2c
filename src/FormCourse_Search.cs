/*
 * Filters courses by substrings of course name and tutor name, typed into two text boxes, and
 * passes the matching course Ids, sorted ascending, to showresult. It uses db, tooltip1,
 * checkcontrolnull and showresult, and the designer wires the click and load handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;

namespace ALTENEX
{
    public partial class FormCourse_Search : searchbox
    {
        #region === Class Initialize ===
        public FormCourse_Search()
        {
            InitializeComponent();
        }
        #endregion

        #region === 控件事件 ===
        private void searchbtn_Click(object sender, EventArgs e)
        {
            // Both terms are uppercased and trimmed, so matching ignores case and outer spaces. A
            // box holding only spaces passes the emptiness checks below but searches for an empty
            // term.
            string courseSearch = this.coursename.Text.ToUpper().Trim();
            string tutorSearch = this.tutorname.Text.ToUpper().Trim();
            if (checkcontrolnull())
            {
                // Each filter is added only when its box has text, so two filled boxes combine
                // with AND. For example, "web" and "chan" keep courses whose name contains WEB and
                // whose tutor fields contain CHAN.
                IQueryable<Course> course_query = db.Course;

                // Search by course name
                if (!string.IsNullOrEmpty(this.coursename.Text))
                {
                    course_query = course_query.Where(p => p.Name.ToUpper().Contains(courseSearch));
                }

                // Search by tutor name (checks all three tutor fields)
                if (!string.IsNullOrEmpty(this.tutorname.Text))
                {
                    // A course matches if any of the four name fields of any of its three tutors
                    // contains the term.
                    course_query = course_query.Where(p =>
                        p.Tutor_1.ChiName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_1.FirstName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_1.LastName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_1.PreferredName.ToUpper().Contains(tutorSearch) ||

                        p.Tutor_2.ChiName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_2.FirstName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_2.LastName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_2.PreferredName.ToUpper().Contains(tutorSearch) ||

                        p.Tutor_3.ChiName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_3.FirstName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_3.LastName.ToUpper().Contains(tutorSearch) ||
                        p.Tutor_3.PreferredName.ToUpper().Contains(tutorSearch));
                }

                // Execute query
                var result = course_query
                    .OrderBy(p => p.Id)
                    .Select(p => p.Id)
                    .ToList();

                // Only Ids are passed on, not Course rows.
                showresult(result);
            }
        }

        private void FormCourse_Search_Load(object sender, EventArgs e)
        {
            tooltip1.SetToolTip(this.coursename_lab, "Course Name.");
            tooltip1.SetToolTip(this.tutorname_lab, "Tutor Name.");
        }
        #endregion
    }
}
