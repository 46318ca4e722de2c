/*
 * Filters classrooms by name inside a search dialog whose buttons, db context and result display
 * come from the searchbox base; clicking search passes the matching Ids, sorted ascending, to
 * showresult.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;


namespace ALTENEX
{
    public class FormClassroom_Search : searchbox
    {

        private IContainer components;

        private MetroLabel classroomname_lab;

        private TextBox classroomname;

        public FormClassroom_Search()
        {
            this.InitializeComponent();
        }

        private void searchbtn_Click(object sender, EventArgs e)
        {
            // Uppercasing both sides makes the match case-insensitive: "lab 1 " becomes "LAB 1"
            // and matches "Lab 101".
            string classroom_name = classroomname.Text.ToUpper().Trim();
            if (checkcontrolnull())
            {
                var query = db.Classroom.AsQueryable();
                // Empty text skips the filter, so every classroom is returned; whitespace-only
                // text passes this check but trims to "", which Contains matches in every name.
                if (!string.IsNullOrEmpty(classroomname.Text))
                {
                    query = query.Where(p => p.Name.ToUpper().Contains(classroom_name));
                }
                List<int> list = query.OrderBy(p => p.Id).Select(p => p.Id).ToList();
                showresult(list);
            }
            
        }
        private void FormClassroom_Search_Load(object sender, EventArgs e)
        {
            tooltip1.SetToolTip(this.classroomname_lab, "Classroom Name.");

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.classroomname_lab = new MetroLabel();
            this.classroomname = new TextBox();
            base.SuspendLayout();
            this.searchbtn.TabIndex = 1;
            this.searchbtn.Click += new EventHandler(this.searchbtn_Click);
            this.cancelbtn.TabIndex = 2;
            this.classroomname_lab.AutoSize = true;
            this.classroomname_lab.Location = new System.Drawing.Point(50, 153);
            this.classroomname_lab.Name = "classroomname_lab";
            this.classroomname_lab.Size = new System.Drawing.Size(111, 19);
            this.classroomname_lab.TabIndex = 14;
            this.classroomname_lab.Text = "Classroom Name";
            this.classroomname.Location = new System.Drawing.Point(172, 152);
            this.classroomname.Name = "classroomname";
            this.classroomname.Size = new System.Drawing.Size(126, 20);
            this.classroomname.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(349, 359);
            base.Controls.Add(this.classroomname_lab);
            base.Controls.Add(this.classroomname);
            base.Name = "FormClassroom_Search";
            this.Text = "FormClassroom_Search";
            this.Load += new EventHandler(this.FormClassroom_Search_Load);
            base.Controls.SetChildIndex(this.searchbtn, 0);
            base.Controls.SetChildIndex(this.cancelbtn, 0);
            base.Controls.SetChildIndex(this.classroomname, 0);
            base.Controls.SetChildIndex(this.classroomname_lab, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
