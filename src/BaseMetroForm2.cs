/*
 * Shared frame of the record editors: the constructor stores action and id before building the
 * buttons, so a subclass constructor, which runs afterwards, can already read both. A subclass
 * ends a successful save by calling closeForm, which needs calledbyform to be the list screen that
 * opened the editor.
 */
using System;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace ALTENEX
{
    /// <summary>
    /// Base of the editors (FormXxx_AddnEdit). action is "ADD", "MOD" or "COPY", id the record's
    /// Id for MOD and COPY. SAVE runs fieldsvalidation, then othersavethings; CANCEL closes
    /// without saving.
    /// </summary>
    public class BaseMetroForm2 : BaseMetroForm
    {
        protected string action;
        protected int id;
        protected string formName;
        protected BindingSource bs1;
        protected MetroButton savebtn;
        protected MetroButton cancelbtn;

        public BaseMetroForm2(string action, int id = 0)
        {
            this.action = action;
            this.id = id;
            InitializeComponent();
        }

        /// <summary>
        /// Accepts everything by default; an override that returns false keeps othersavethings from
        /// running.
        /// </summary>
        public virtual bool fieldsvalidation()
        {
            return true;
        }

        public virtual void othersavethings()
        {
        }

        /// <summary>
        /// Back to the list that opened the editor, reloaded with what was saved.
        /// </summary>
        protected void closeForm()
        {
            ((BaseMetroForm1)calledbyform).loadgridview();
            // Closing runs BaseMetroForm.OnFormClosed, which shows the list that was reloaded just
            // above.
            this.Close();
            this.Dispose();
        }

        private void savebtn_Click(object sender, EventArgs e)
        {
            if (fieldsvalidation())
            {
                othersavethings();
            }
        }

        private void cancelbtn_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        private void InitializeComponent()
        {
            this.bs1 = new BindingSource();
            this.savebtn = new MetroButton();
            this.cancelbtn = new MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            this.savebtn.Location = new System.Drawing.Point(23, 515);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(75, 36);
            this.savebtn.Text = "SAVE";
            this.savebtn.UseSelectable = true;
            this.savebtn.Click += new EventHandler(this.savebtn_Click);
            this.cancelbtn.Location = new System.Drawing.Point(104, 515);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 36);
            this.cancelbtn.Text = "CANCEL";
            this.cancelbtn.UseSelectable = true;
            this.cancelbtn.Click += new EventHandler(this.cancelbtn_Click);
            this.Controls.Add(this.savebtn);
            this.Controls.Add(this.cancelbtn);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
