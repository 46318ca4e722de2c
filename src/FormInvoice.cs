/*
 * Lists invoices in a grid bound through bs1 and opens child forms to add, edit, copy or search
 * them, or deletes one after confirmation. Add, edit and copy hide this form and pass it to the
 * child as calledbyform. Search shows its form while this one stays visible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public partial class FormInvoice : BaseMetroForm1
    {
        public FormInvoice(List<int> ids = null)
            :base(ids)
        {
            InitializeComponent();
            formName = "Invoice";
        }

        public override void loadgridview(List<int> ids = null)
        {
            base.loadgridview(ids);
            // With ids null, the ten invoices with the highest Id are shown; otherwise exactly the
            // invoices whose Id is in ids, with no limit, and an empty list shows none.
            var tmp_query = db.Invoice.OrderByDescending(p => p.Id).Take(10).ToList();
            if (ids != null)
            {
                tmp_query = db.Invoice.Where(p => ids.Contains(p.Id)).ToList();
            }
            bs1.DataSource = tmp_query;

            metroGrid1.DataSource = bs1;
            // Keys are property names of the bound invoice data and values are the header texts;
            // the map is handed to showcolumn.
            var columnNames=new Dictionary<string,string>
            {
                {"Invoice_Id","Invoice ID"}, 
                {"Student_Student_Id","Student ID"}, 
                {"Student_Alt_StudNum","Alt Student Number"}, 
                {"Student_LastName","Last Name"}, 
                {"Student_FirstName","First Name"}, 
                {"Student_ChiName","姓名"}, 
                {"Student_PreferredName","Preferred Name"}, 
                {"Student_Gender","Gender"} 
                    };

            showcolumn(columnNames);
            
        }

        private void newbtn_Click(object sender, EventArgs e)
        {
            // ADD mode takes 0 as the id because no existing invoice is involved.
            FormInvoice_AddnEdit f1 = new FormInvoice_AddnEdit("ADD",0);
            try
            {
                // This form is hidden before the child form is shown and is passed to it as
                // calledbyform.
                Hide();
                f1.calledbyform = this;
                f1.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void editbtn_Click(object sender, EventArgs e)
        {
            // With no row selected the button does nothing; the Id cell value is parsed as an
            // int.
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            var currow = metroGrid1.SelectedRows[0];
            // The Id cell holds the database key, not the Invoice_Id that users see.
            FormInvoice_AddnEdit f1 = new FormInvoice_AddnEdit("MOD", int.Parse(currow.Cells["Id"].Value.ToString()));
            try
            {
                Hide();
                f1.calledbyform = this;
                f1.Show();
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
            var currow = metroGrid1.SelectedRows[0];
            // COPY mode starts from the selected invoice's database key, just as MOD does.
            FormInvoice_AddnEdit f1 = new FormInvoice_AddnEdit("COPY", int.Parse(currow.Cells["Id"].Value.ToString()));
            try
            {
                Hide();
                f1.calledbyform = this;
                f1.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        protected override void deletetasks(int selectedId)
        {
            // An Id with no matching invoice leaves the method without prompting. Otherwise the
            // prompt names the invoice by Invoice_Id, and the row is deleted only on Yes.
            var currentInvoice = db.Invoice.Where(p => p.Id == selectedId).FirstOrDefault();
            if (currentInvoice != null)
            {
                if (MessageBox.Show("Are you sure delete Invoice : " + currentInvoice.Invoice_Id + "?", "Delete Invoice", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        db.Entry(currentInvoice).State = System.Data.Entity.EntityState.Deleted;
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
            FormInvoice_Search f1 = new FormInvoice_Search();
            try
            {
                f1.calledbyform = this;
                // The search form is shown without hiding this one.
                f1.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
