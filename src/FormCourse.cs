/*
 * Lists Course rows in a grid and routes its buttons to add, edit, copy, search and delete.
 * loadgridview shows either the ten highest Ids or an explicit id list through bs1. Add, edit and
 * copy hide this list and open FormCourse_AddnEdit with an action string and a reference back
 * here. Search opens FormCourse_Search and leaves the list visible. deletetasks looks up the
 * course by id and removes it only after a Yes answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public class FormCourse : BaseMetroForm1
    {
        private System.ComponentModel.IContainer components = null;

        public FormCourse(List<int> ids = null) : base(ids)
        {
            InitializeComponent();
        }

        public override void loadgridview(List<int> ids = null)
        {
            base.loadgridview(ids);
            // The default query takes the ten rows with the highest Id, in descending Id order.
            List<Models.Course> source = (from p in db.Course orderby p.Id descending select p).Take(10).ToList();

            // Any non-null ids list, even an empty one, replaces those rows with exactly the
            // listed courses, unordered and without the limit of ten; an empty list leaves the
            // grid with no rows.
            if (ids != null)
            {
                source = (from p in db.Course where ids.Contains(p.Id) select p).ToList();
            }
            bs1.DataSource = source;

            metroGrid1.DataSource = bs1;

            // Thirteen property-to-header pairs go to showcolumn, including three tutor columns
            // and the classroom name; the keys must match Course property names as they stand.
            Dictionary<string, string> columnNames = new Dictionary<string, string>()
            {
                { "Name", "Course Name" },
                { "DateStart_s", "Date Start" },
                { "DateEnd_s", "Date End" },
                { "TimeStart_s", "From" },
                { "TimeEnd_s", "End" },
                { "Cost", "Cost" },
                { "Discount_s", "Discount" },
                { "Price", "Price" },
                { "Status_s", "Status" },
                { "Tutor1_Name", "Tutor1" },
                { "Tutor2_Name", "Tutor2" },
                { "Tutor3_Name", "Tutor3" },
                { "Classroom_Name", "Classroom" }
            };

            showcolumn(columnNames);
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            // ADD opens the editor with no id, so the id parameter keeps its default of 0.
            FormCourse_AddnEdit form = new FormCourse_AddnEdit("ADD");
            try
            {
                this.Hide();
                form.calledbyform = this;
                form.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            // Edit and copy act only on the first selected row and do nothing when none is
            // selected.
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow selectedRow = metroGrid1.SelectedRows[0];
            // The Id cell's value must turn into text that parses as an int; otherwise int.Parse
            // throws before the editor opens.
            FormCourse_AddnEdit form = new FormCourse_AddnEdit("MOD", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                form.calledbyform = this;
                form.Show();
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
            // COPY passes the source row's Id, and FormCourse_AddnEdit decides which of its fields
            // are carried over.
            FormCourse_AddnEdit form = new FormCourse_AddnEdit("COPY", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                form.calledbyform = this;
                form.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void deletetasks(int selectedId)
        {
            // A missing id ends the method with no prompt and no change.
            var course = db.Course.Where(p => p.Id == selectedId).FirstOrDefault();

            if (course != null)
            {
                // The course name is shown in the prompt, and the delete and save happen only
                // after Yes.
                DialogResult dr = MessageBox.Show("Are you sure delete Course : " + course.Name + "?", "Delete Course", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        db.Entry(course).State = System.Data.Entity.EntityState.Deleted;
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
            // The list stays visible while the search form is open, and the search form gets a
            // reference back to it.
            FormCourse_Search form = new FormCourse_Search();
            try
            {
                form.calledbyform = this;
                form.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the four inherited buttons to this class's handlers and sets the form's size and
        /// title text.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            this.newbtn.Click += new System.EventHandler(this.newbtn_Click);
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 608);
            this.Name = "FormCourse";
            this.Text = "FormClass";
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
