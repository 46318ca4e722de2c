/*
 * Lists users in a grid and opens the subforms that add, edit, copy or search them. loadgridview
 * fills the grid, through the binding source, with either the ten newest users or the users whose
 * ids were passed in. The add, edit and copy handlers hide this form and pass it to the subform as
 * calledbyform. The search handler opens its subform without hiding this form. deletetasks asks
 * for confirmation, then deletes the chosen user through db.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;
using System.Security.Cryptography;
using System.Diagnostics.Eventing;

namespace ALTENEX
{
    public partial class FormUser : BaseMetroForm1
    {
        /// <summary>
        /// The optional id list goes to the base constructor; formName is set only after
        /// InitializeComponent has run.
        /// </summary>
        public FormUser(List<int> ids = null) : base(ids)
        {
            InitializeComponent();
            formName = "User";
        }
        public override void loadgridview(List<int> ids = null)
        {
            base.loadgridview(ids);

            // The default takes the ten highest Ids, newest first; with users 1 to 25 the grid
            // shows 25 down to 16.
            List<pgUser> getTop10 = db.pgUser.OrderByDescending(p => p.Id).Take(10).ToList();


            // A non-null list replaces the default with every matching user, with no limit and no
            // ordering; an empty list leaves the grid empty.
            if (ids != null)
            {
                getTop10 = db.pgUser.Where(p => ids.Contains(p.Id)).ToList();
            }

            bs1.DataSource = getTop10;
            metroGrid1.DataSource = bs1;

            // Keys are pgUser property names and values are header texts; both go to showcolumn.
            Dictionary<string, string> columnNames = new Dictionary<string, string>
            {
                { "User_Id", "User ID" },
                { "Name", "Name" },
                { "Post", "Post" },
                { "Level", "Level" }
            };
            showcolumn(columnNames);
        }
        private void newbtn_Click(object sender, EventArgs e)
        {
            FormUser_AddnEdit subform = new FormUser_AddnEdit("ADD");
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

        private void editbtn_Click(object sender, EventArgs e)
        {
            // Requires at least one selected row; with none, no subform is created.
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            DataGridViewRow selectedRow = metroGrid1.SelectedRows[0];
            // The first selected row's Id cell is parsed to an int and passed with mode MOD.
            FormUser_AddnEdit subform = new FormUser_AddnEdit("MOD", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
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

            // The same as edit, but with mode COPY.
            FormUser_AddnEdit subform = new FormUser_AddnEdit("COPY", int.Parse(selectedRow.Cells["Id"].Value.ToString()));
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
            // FirstOrDefault yields null when no user has this id, and then nothing is asked or
            // deleted.
            pgUser DeleteUser = db.pgUser.Where(p => p.Id == selectedId).FirstOrDefault();

            if (DeleteUser != null)
            {
                if (MessageBox.Show("Are you sure delete User : " + DeleteUser.Name + " ?", "Delete User", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Marking the entity Deleted removes it only once SaveChanges runs.
                        db.Entry(DeleteUser).State = System.Data.Entity.EntityState.Deleted;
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
            FormUser_Search subform = new FormUser_Search();
            try
            {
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
