namespace ALTENEX
{
    partial class FormCourse_Search
    {
        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel tutorname_lab;
        private MetroFramework.Controls.MetroLabel coursename_lab;
        private System.Windows.Forms.TextBox tutorname;
        private System.Windows.Forms.TextBox coursename;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.tutorname_lab = new MetroFramework.Controls.MetroLabel();
            this.coursename_lab = new MetroFramework.Controls.MetroLabel();
            this.tutorname = new System.Windows.Forms.TextBox();
            this.coursename = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // searchbtn
            // 
            this.searchbtn.TabIndex = 2;
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.TabIndex = 3;
            // 
            // tutorname_lab
            // 
            this.tutorname_lab.AutoSize = true;
            this.tutorname_lab.Location = new System.Drawing.Point(63, 144);
            this.tutorname_lab.Name = "tutorname_lab";
            this.tutorname_lab.Size = new System.Drawing.Size(78, 19);
            this.tutorname_lab.TabIndex = 11;
            this.tutorname_lab.Text = "Tutor Name";
            // 
            // coursename_lab
            // 
            this.coursename_lab.AutoSize = true;
            this.coursename_lab.Location = new System.Drawing.Point(63, 118);
            this.coursename_lab.Name = "coursename_lab";
            this.coursename_lab.Size = new System.Drawing.Size(90, 19);
            this.coursename_lab.TabIndex = 12;
            this.coursename_lab.Text = "Course Name";
            // 
            // tutorname
            // 
            this.tutorname.Location = new System.Drawing.Point(185, 143);
            this.tutorname.Name = "tutorname";
            this.tutorname.Size = new System.Drawing.Size(100, 20);
            this.tutorname.TabIndex = 1;
            // 
            // coursename
            // 
            this.coursename.Location = new System.Drawing.Point(185, 117);
            this.coursename.Name = "coursename";
            this.coursename.Size = new System.Drawing.Size(100, 20);
            this.coursename.TabIndex = 0;
            // 
            // FormCourse_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 359);
            this.Controls.Add(this.tutorname_lab);
            this.Controls.Add(this.coursename_lab);
            this.Controls.Add(this.tutorname);
            this.Controls.Add(this.coursename);
            this.Name = "FormCourse_Search";
            this.Text = "FormCourse_Search";
            this.Load += new System.EventHandler(this.FormCourse_Search_Load);
            this.Controls.SetChildIndex(this.searchbtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.coursename, 0);
            this.Controls.SetChildIndex(this.tutorname, 0);
            this.Controls.SetChildIndex(this.coursename_lab, 0);
            this.Controls.SetChildIndex(this.tutorname_lab, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
