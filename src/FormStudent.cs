/*
 * List screen for students: loadgridview shows the ten students with the highest Id, or exactly
 * the students in ids when a list is given. The new, edit and copy handlers open
 * FormStudent_AddnEdit with the selected row's database Id and hide this window until it closes.
 * deletetasks is what the base DELETE button calls before it reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;

namespace ALTENEX
{
    public partial class FormStudent : BaseMetroForm1
    {
        public FormStudent(List<int> ids = null) : base(ids)
        {
            InitializeComponent();
        }
        public override void loadgridview(List<int> ids = null)
        {
            // Must come first: it clears the grid and replaces db, which the queries below then
            // use.
            base.loadgridview(ids);

            // Highest Id first: with Ids 1 to 25 the grid lists 25 down to 16.
            List<Student> getTop10 = db.Student.OrderByDescending(p => p.Id).Take(10).ToList();


            if (ids != null)
            {
                // When ids is given, the list holds just those students, without the limit of ten;
                // an empty list gives an empty grid.
                getTop10 = db.Student.Where(p => ids.Contains(p.Id)).ToList();
            }

            bs1.DataSource = getTop10;
            metroGrid1.DataSource = bs1;

            // Id is left out, so its column is hidden, yet the edit, copy and delete handlers
            // still read the row's Id cell.
            Dictionary<string, string> columnNames = new Dictionary<string, string>
            {
                { "Student_Id", "Student ID" },
                { "Alt_StudNum", "Alt Student Number" },
                { "LastName", "Last Name" },
                { "FirstName", "First Name" },
                { "ChiName", "姓名" },
                { "PreferredName", "Preferred Name" },
                { "Gender", "Gender" },
            };
            showcolumn(columnNames);
        }
        private void newbtn_Click(object sender, EventArgs e)
        {
            FormStudent_AddnEdit subform = new FormStudent_AddnEdit("ADD");
            try
            {
                // Hidden, not closed: BaseMetroForm.OnFormClosed shows this list again when the
                // editor closes.
                this.Hide();
                subform.calledbyform = this;
                subform.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow selectedRow = metroGrid1.SelectedRows[0];
            // The editor gets the row's database Id, not the Student_Id shown in the grid.
            FormStudent_AddnEdit subform = new FormStudent_AddnEdit("MOD", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                subform.calledbyform = this;
                subform.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void copybtn_Click(object sender, EventArgs e)
        {
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow selectedRow = metroGrid1.SelectedRows[0];

            FormStudent_AddnEdit subform = new FormStudent_AddnEdit("COPY", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                subform.calledbyform = this;
                subform.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void deletetasks(int selectedId)
        {
            // Looked up again in the current context; if the row is gone the method does nothing,
            // and the caller still reloads the list.
            Student DeleteStudent = db.Student.Where(p => p.Id == selectedId).FirstOrDefault();

            if (DeleteStudent != null)
            {
                if (MessageBox.Show("Are you sure delete Student ID : " + DeleteStudent.Student_Id.ToString() + "?",
                    "Delete Student", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        db.Entry(DeleteStudent).State = System.Data.Entity.EntityState.Deleted;
                        db.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            FormStudent_Search subform = new FormStudent_Search();
            try
            {
                // The list stays visible here; the search window reaches it through calledbyform.
                subform.calledbyform = this;
                subform.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
