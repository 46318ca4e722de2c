using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using ALTENEX.DAL;

namespace ALTENEX
{
    /// <summary>
    /// Base of the list screens (Users, Tutors, Classes, Classrooms, Students, Invoices): the grid
    /// and its buttons. NEW, EDIT, COPY and SEARCH are handled by each screen; DELETE asks the
    /// screen's deletetasks to remove the selected row, then reloads the list.
    /// </summary>
    public class BaseMetroForm1 : BaseMetroForm
    {
        protected BindingSource bs1;
        protected MetroGrid metroGrid1;
        protected MetroButton newbtn;
        protected MetroButton editbtn;
        protected MetroButton copybtn;
        protected MetroButton deletebtn;
        protected MetroButton searchbtn;
        protected MetroButton escbtn;
        protected string formName;

        private List<int> ids;

        public BaseMetroForm1(List<int> ids = null)
        {
            this.ids = ids;
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            loadgridview(ids);
        }

        /// <summary>
        /// Each screen fills the grid; this part gives it a fresh context first, so the list
        /// shows what an editor saved through its own context.
        /// </summary>
        public virtual void loadgridview(List<int> ids = null)
        {
            metroGrid1.DataSource = null;
            db.Dispose();
            db = new ALMEROContext();
        }

        /// <summary>
        /// Hides every column but the keys of columnNames, which get the values as header text
        /// and the dictionary's order.
        /// </summary>
        protected void showcolumn(Dictionary<string, string> columnNames)
        {
            foreach (DataGridViewColumn column in metroGrid1.Columns)
            {
                column.Visible = columnNames.ContainsKey(column.Name);
                if (column.Visible)
                {
                    column.HeaderText = columnNames[column.Name];
                }
            }
            // Placed from the last to the first: Mono's grid re-sorts on each move and keeps no
            // order between equal display indexes.
            int position = columnNames.Count;
            foreach (var key in columnNames.Keys.Reverse())
            {
                if (metroGrid1.Columns.Contains(key))
                {
                    metroGrid1.Columns[key].DisplayIndex = --position;
                }
            }
        }

        protected virtual void deletetasks(int selectedId)
        {
        }

        private void deletebtn_Click(object sender, EventArgs e)
        {
            if (metroGrid1.SelectedRows.Count == 0)
                return;
            deletetasks(int.Parse(metroGrid1.SelectedRows[0].Cells["Id"].Value.ToString()));
            loadgridview();
        }

        private void escbtn_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void BaseMetroForm1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                escbtn.PerformClick();
            }
        }

        private MetroButton button(string text, int x, EventHandler click)
        {
            var btn = new MetroButton();
            btn.Location = new System.Drawing.Point(x, 63);
            btn.Size = new System.Drawing.Size(90, 30);
            btn.Text = text;
            btn.UseSelectable = true;
            if (click != null)
            {
                btn.Click += click;
            }
            this.Controls.Add(btn);
            return btn;
        }

        private void InitializeComponent()
        {
            this.bs1 = new BindingSource();
            this.metroGrid1 = new MetroGrid();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.SuspendLayout();
            this.newbtn = button("NEW", 23, null);
            this.editbtn = button("EDIT", 119, null);
            this.copybtn = button("COPY", 215, null);
            this.deletebtn = button("DELETE", 311, this.deletebtn_Click);
            this.searchbtn = button("SEARCH", 407, null);
            this.escbtn = button("ESC", 503, this.escbtn_Click);
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.metroGrid1.Location = new System.Drawing.Point(23, 103);
            this.metroGrid1.MultiSelect = false;
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.ReadOnly = true;
            this.metroGrid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(978, 482);
            this.Controls.Add(this.metroGrid1);
            this.KeyDown += new KeyEventHandler(this.BaseMetroForm1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
