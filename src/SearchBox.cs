/*
 * Base search dialog with SEARCH and Cancel buttons, a shared tooltip, and helpers for derived
 * forms. checkcontrolnull reports whether any search input is filled. showresult passes matching
 * ids to the calling form's grid and closes the dialog. Enter presses searchbtn and Escape presses
 * cancelbtn, and searchbtn has no Click handler in this class.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public partial class searchbox : BaseMetroForm
    {
        protected ToolTip tooltip1 = new ToolTip();

        public searchbox()
        {
            InitializeComponent();

            // Delays are in milliseconds: a tip appears after 1 second and stays for 5 seconds.
            // ShowAlways lets it show while the form is inactive.
            tooltip1.AutoPopDelay = 5000;
            tooltip1.InitialDelay = 1000;
            tooltip1.ReshowDelay = 500;
            tooltip1.ShowAlways = true;
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected bool checkcontrolnull()
        {
            // Only direct children are scanned, and the types must match exactly. Controls inside
            // containers, or of types derived from TextBox or CheckBox, are not counted.
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(TextBox))
                {
                    if (!string.IsNullOrEmpty(((TextBox)c).Text))
                    {
                        //返回有字符
                        return true;
                    }
                }
                else if (c.GetType() == typeof(CheckBox))
                {
                    if (((CheckBox)c).Checked)
                    {
                        //返回有勾选
                        return true;
                    }
                }
            }
            //返回都没有东西
            MessageBox.Show("Please input information to search.");
            return false;
        }

        protected void showresult(List<int> ids)
        {
            // With an empty list the dialog stays open. Otherwise calledbyform must be a
            // BaseMetroForm1, or the cast throws.
            if (ids.Count() > 0)
            {
                ((BaseMetroForm1)calledbyform).loadgridview(ids);

                this.cancelbtn.PerformClick();
            }
            else
            {
                MessageBox.Show("No Record, Please check your input.");
            }
        }

        private void searchbox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.searchbtn.PerformClick();
                    break;
                case Keys.Escape:
                    this.cancelbtn.PerformClick();
                    break;
            }
        }
    }
}
