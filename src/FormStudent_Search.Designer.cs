namespace ALTENEX
{
    partial class FormStudent_Search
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
            this.studid = new System.Windows.Forms.TextBox();
            this.id_lab = new MetroFramework.Controls.MetroLabel();
            this.studname = new System.Windows.Forms.TextBox();
            this.name_lab = new MetroFramework.Controls.MetroLabel();
            this.studtel = new System.Windows.Forms.TextBox();
            this.tel_lab = new MetroFramework.Controls.MetroLabel();
            this.studnum = new System.Windows.Forms.TextBox();
            this.num_lab = new MetroFramework.Controls.MetroLabel();
            this.classname = new System.Windows.Forms.TextBox();
            this.class_lab = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // searchbtn
            // 
            this.searchbtn.TabIndex = 5;
            this.searchbtn.Click += new System.EventHandler(this.searchbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.TabIndex = 6;
            // 
            // studid
            // 
            this.studid.Location = new System.Drawing.Point(185, 115);
            this.studid.Name = "studid";
            this.studid.Size = new System.Drawing.Size(100, 20);
            this.studid.TabIndex = 0;
            // 
            // id_lab
            // 
            this.id_lab.AutoSize = true;
            this.id_lab.Location = new System.Drawing.Point(63, 116);
            this.id_lab.Name = "id_lab";
            this.id_lab.Size = new System.Drawing.Size(65, 19);
            this.id_lab.TabIndex = 3;
            this.id_lab.Text = "StudentID";
            // 
            // studname
            // 
            this.studname.Location = new System.Drawing.Point(185, 167);
            this.studname.Name = "studname";
            this.studname.Size = new System.Drawing.Size(100, 20);
            this.studname.TabIndex = 2;
            // 
            // name_lab
            // 
            this.name_lab.AutoSize = true;
            this.name_lab.Location = new System.Drawing.Point(63, 168);
            this.name_lab.Name = "name_lab";
            this.name_lab.Size = new System.Drawing.Size(93, 19);
            this.name_lab.TabIndex = 3;
            this.name_lab.Text = "Student Name";
            // 
            // studtel
            // 
            this.studtel.Location = new System.Drawing.Point(185, 193);
            this.studtel.Name = "studtel";
            this.studtel.Size = new System.Drawing.Size(100, 20);
            this.studtel.TabIndex = 3;
            // 
            // tel_lab
            // 
            this.tel_lab.AutoSize = true;
            this.tel_lab.Location = new System.Drawing.Point(63, 194);
            this.tel_lab.Name = "tel_lab";
            this.tel_lab.Size = new System.Drawing.Size(64, 19);
            this.tel_lab.TabIndex = 3;
            this.tel_lab.Text = "Home Tel";
            // 
            // studnum
            // 
            this.studnum.Location = new System.Drawing.Point(185, 141);
            this.studnum.Name = "studnum";
            this.studnum.Size = new System.Drawing.Size(100, 20);
            this.studnum.TabIndex = 1;
            // 
            // num_lab
            // 
            this.num_lab.AutoSize = true;
            this.num_lab.Location = new System.Drawing.Point(63, 142);
            this.num_lab.Name = "num_lab";
            this.num_lab.Size = new System.Drawing.Size(106, 19);
            this.num_lab.TabIndex = 3;
            this.num_lab.Text = "Student Number";
            // 
            // classname
            // 
            this.classname.Location = new System.Drawing.Point(185, 219);
            this.classname.Name = "classname";
            this.classname.Size = new System.Drawing.Size(100, 20);
            this.classname.TabIndex = 4;
            // 
            // class_lab
            // 
            this.class_lab.AutoSize = true;
            this.class_lab.Location = new System.Drawing.Point(63, 220);
            this.class_lab.Name = "class_lab";
            this.class_lab.Size = new System.Drawing.Size(78, 19);
            this.class_lab.TabIndex = 3;
            this.class_lab.Text = "Class Name";
            // 
            // FormStudent_Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 359);
            this.Controls.Add(this.class_lab);
            this.Controls.Add(this.tel_lab);
            this.Controls.Add(this.name_lab);
            this.Controls.Add(this.num_lab);
            this.Controls.Add(this.id_lab);
            this.Controls.Add(this.classname);
            this.Controls.Add(this.studtel);
            this.Controls.Add(this.studname);
            this.Controls.Add(this.studnum);
            this.Controls.Add(this.studid);
            this.Name = "FormStudent_Search";
            this.Text = "FormStudent_Search";
            this.Load += new System.EventHandler(this.FormStudent_Search_Load);
            this.Controls.SetChildIndex(this.searchbtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.studid, 0);
            this.Controls.SetChildIndex(this.studnum, 0);
            this.Controls.SetChildIndex(this.studname, 0);
            this.Controls.SetChildIndex(this.studtel, 0);
            this.Controls.SetChildIndex(this.classname, 0);
            this.Controls.SetChildIndex(this.id_lab, 0);
            this.Controls.SetChildIndex(this.num_lab, 0);
            this.Controls.SetChildIndex(this.name_lab, 0);
            this.Controls.SetChildIndex(this.tel_lab, 0);
            this.Controls.SetChildIndex(this.class_lab, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox studid;
        private MetroFramework.Controls.MetroLabel id_lab;
        private System.Windows.Forms.TextBox studname;
        private MetroFramework.Controls.MetroLabel name_lab;
        private System.Windows.Forms.TextBox studtel;
        private MetroFramework.Controls.MetroLabel tel_lab;
        private System.Windows.Forms.TextBox studnum;
        private MetroFramework.Controls.MetroLabel num_lab;
        private System.Windows.Forms.TextBox classname;
        private MetroFramework.Controls.MetroLabel class_lab;
    }
}
