/*
 * Lists Classroom rows in a grid and routes the list's buttons to add, edit, copy, search and
 * delete. loadgridview fills bs1 from db and binds it to metroGrid1. Add, edit and copy hide this
 * form and open a FormClassroom_AddnEdit that holds a reference back to it. Search opens
 * FormClassroom_Search alongside and leaves this form visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public class FormClassroom : BaseMetroForm1
    {
        private System.ComponentModel.IContainer components = null;

        public FormClassroom(List<int> ids = null) : base(ids)
        {
            InitializeComponent();
        }

        public override void loadgridview(List<int> ids = null)
        {
            base.loadgridview(ids);
            // With no ids the grid shows the ten rows with the highest Id, in descending Id order.
            List<Models.Classroom> source = (from p in db.Classroom orderby p.Id descending select p).Take(10).ToList();

            // Any non-null list, even an empty one, replaces those rows with exactly the listed
            // ids, unordered and without the limit of ten; ids {3, 7} show rows 3 and 7, and an
            // empty list shows no rows.
            if (ids != null)
            {
                source = (from p in db.Classroom where ids.Contains(p.Id) select p).ToList();
            }
            bs1.DataSource = source;

            metroGrid1.DataSource = bs1;

            // Keys are Classroom property names and values are the header text passed to
            // showcolumn.
            Dictionary<string, string> columnNames = new Dictionary<string, string>()
            {
                { "Name", "Classroom Name" },
                { "Capacity", "Capacity" },
                { "Description", "Description" }
            };

            showcolumn(columnNames);
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            FormClassroom_AddnEdit form = new FormClassroom_AddnEdit("ADD");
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
            // With no selected row the click does nothing; with several selected, only the first
            // in SelectedRows is used.
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow selectedRow = metroGrid1.SelectedRows[0];
            // The Id cell's value is turned to text and parsed, so the grid needs a column named
            // Id.
            FormClassroom_AddnEdit form = new FormClassroom_AddnEdit("MOD", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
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
            // The editor builds a new unsaved Classroom from the fields of the row with this Id.
            FormClassroom_AddnEdit form = new FormClassroom_AddnEdit("COPY", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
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
            // If no row has this id, no prompt is shown and nothing is deleted.
            var classroom = db.Classroom.Where(p => p.Id == selectedId).FirstOrDefault();

            if (classroom != null)
            {
                DialogResult dr = MessageBox.Show("Are you sure delete Classroom : " + classroom.Name + "?", "Delete Classroom", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // Marking the entry Deleted and saving removes the row; answering No
                        // leaves the database untouched.
                        db.Entry(classroom).State = System.Data.Entity.EntityState.Deleted;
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
            FormClassroom_Search form = new FormClassroom_Search();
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
        /// Attaches this class's four handlers to inherited buttons and sets size and title,
        /// between BeginInit and EndInit on bs1.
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
            this.Name = "FormClassroom";
            this.Text = "Classroom List";
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
