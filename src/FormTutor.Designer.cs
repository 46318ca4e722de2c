namespace ALTENEX
{
    partial class FormTutor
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
            // FormTutor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 608);
            this.Name = "FormTutor";
            this.Text = "Tutor List";
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
