namespace ALTENEX
{
    partial class FormStudent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            // 
            // copybtn
            // 
            this.copybtn.Click += new System.EventHandler(this.copybtn_Click);
            // 
            // editbtn
            // 
            this.editbtn.Click += new System.EventHandler(this.editbtn_Click);
            // 
            // newbtn
            // 
            this.newbtn.Click += new System.EventHandler(this.newbtn_Click);
            // 
            // searchbtn
            // 
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // FormStudent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1037, 601);
            this.Name = "FormStudent";
            this.Text = "Student List";
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
