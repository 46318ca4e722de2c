/*
 * Lists tutors in a grid and opens the add, edit, copy and search windows from it. The add, edit
 * and copy handlers hide this form first, and every child window gets a back-reference through
 * calledbyform. loadgridview fills the binding source bs1 either with a default set of recent
 * tutors or with a given list of ids, then passes header labels to showcolumn. deletetasks asks
 * the user to confirm, then removes one tutor through the shared db context.
 */
using ALTENEX.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public partial class FormTutor : BaseMetroForm1
    {
        /// <summary>
        /// The optional id list goes to the base constructor. formName is set only after
        /// InitializeComponent has run.
        /// </summary>
        public FormTutor(List<int> ids= null) : base(ids)
        {
            InitializeComponent();
            this.formName = "Tutor";
        }

        public override void loadgridview(List<int> ids = null)
        {
            base.loadgridview(ids);

            // The default view leaves out the tutor with Id 1 and keeps the ten highest Ids. For
            // example, with Ids 1 to 25 it shows 25 down to 16.
            List<Tutor> showtutor = db.Tutor.Where(p=>p.Id!=1).OrderByDescending(p => p.Id).Take(10).ToList();
            if (ids != null)
            {
                // Given ids replace the default list entirely. Only those tutors are shown,
                // including Id 1 if it is listed, with no ordering and no limit of ten.
                showtutor = db.Tutor.Where(p => ids.Contains(p.Id)).ToList();
            }
            bs1.DataSource = showtutor;

            this.metroGrid1.DataSource = bs1;
            // Each key is a Tutor property name and each value is the header text handed to
            // showcolumn.
            var columnNames = new Dictionary<string, string>
                                    {
                                   { "Tutor_Id", "Tutor ID" },
                                   { "LastName", "Last Name" },
                                   { "FirstName", "First Name" },
                                   { "ChiName", "姓名" },
                                   { "PreferredName", "Preferred Name"},
                                   { "Gender", "Gender" },
                                   { "Status_s", "Status" },
                                   { "Marry", "Married?"}
                                    };
            showcolumn(columnNames);
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            // ADD mode has no existing tutor, so it passes 0. Edit and copy pass the selected
            // row's Id instead.
            FormTutor_AddnEdit addnew = new FormTutor_AddnEdit("ADD", 0);
            try
            {
                this.Hide();
                addnew.calledbyform = this;
                addnew.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            // Needs a selected row. With none, the button does nothing.
            if (this.metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow dr = this.metroGrid1.SelectedRows[0];
            // Only the first selected row is used. Its Id cell is read as text and parsed back to
            // an int.
            FormTutor_AddnEdit addnedit= new FormTutor_AddnEdit("MOD", int.Parse(dr.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                addnedit.calledbyform = this;
                addnedit.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void copybtn_Click(object sender, EventArgs e)
        {
            if (this.metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow dr = this.metroGrid1.SelectedRows[0];
            // COPY mode opens the same editor, starting from the selected tutor's Id.
            FormTutor_AddnEdit addnedit = new FormTutor_AddnEdit("COPY", int.Parse(dr.Cells["Id"].Value.ToString()));
            try
            {
                this.Hide();
                addnedit.calledbyform = this;
                addnedit.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // override for delete Tutor
        protected override void deletetasks(int selectedId)
        {
            // If no tutor has this id, the method ends without showing a prompt.
            Tutor delitem = db.Tutor.Where(p => p.Id == selectedId).FirstOrDefault();
            if (delitem != null)
            {
                string showname = delitem.LastName + " " + delitem.FirstName;
                // When PreferredName is not empty, the prompt shows it instead of "LastName
                // FirstName".
                if (delitem.PreferredName != "")
                {
                    showname = delitem.PreferredName;
                }
                var result = MessageBox.Show("Are you sure delete Tutor : " + showname + "?", "Delete Tutor", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        // Marking the entity Deleted and calling SaveChanges removes the tutor.
                        // Answering No leaves the database unchanged.
                        db.Entry(delitem).State = EntityState.Deleted;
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
            // The search window opens while this form stays visible.
            FormTutor_Search tutorsearch = new FormTutor_Search();
            try
            {
                tutorsearch.calledbyform = this;
                tutorsearch.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
