/*
 * Edits one Classroom through three text boxes bound to bs1. The constructor picks what bs1 holds
 * from the action string: a new empty Classroom for ADD, the stored row for MOD, or a new
 * Classroom with copied fields for COPY. othersavethings commits the bound object as added or
 * modified and closes the form. If the value is too long, it shows a message and keeps the form
 * open.
 */
using ALTENEX.Models;
using System.Data.Entity.Infrastructure;
using MySqlConnector;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
    public class FormClassroom_AddnEdit : BaseMetroForm2
    {
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.TextBox capacity;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.TextBox description;
        private MetroFramework.Controls.MetroLabel metroLabel2;

        public FormClassroom_AddnEdit(string action, int id = 0) : base(action, id)
        {
            InitializeComponent();

            // InitializeComponent has already set the title to "Classroom - ", so ADD gives
            // "Classroom - NEW".
            if (action == "ADD")
            {
                this.Text = this.Text + "NEW";
                Models.Classroom classroom = new Models.Classroom();
                bs1.DataSource = classroom;
            }
            else if (action == "MOD")
            {
                this.Text = this.Text + "EDIT";
                // The loaded entity is the one db tracks, so bound edits change it directly.
                bs1.DataSource = db.Classroom.Where(p => p.Id == id).FirstOrDefault();
            }
            else if (action == "COPY")
            {
                this.Text = this.Text + "COPY";
                var classrooms = db.Classroom.Where(p => p.Id == id).FirstOrDefault();
                // Only Name, Capacity and Description are carried over; Id is left unset, so
                // saving adds a separate row.
                Models.Classroom classroom = new Models.Classroom()
                {
                    Name = classrooms.Name,
                    Capacity = classrooms.Capacity,
                    Description = classrooms.Description
                };
                bs1.DataSource = classroom;
            }

            // Bindings are added after DataSource is set, so each box shows the chosen object's
            // values.
            name.DataBindings.Add("Text", bs1, "Name");
            capacity.DataBindings.Add("Text", bs1, "Capacity");
            description.DataBindings.Add("Text", bs1, "Description");

        }

        public override void othersavethings()
        {
            var classroom = (Models.Classroom)bs1.Current;
            // EndEdit pushes pending text box values into the object before its state is set and
            // SaveChanges runs.
            bs1.EndEdit();
            if (action == "ADD" || action == "COPY")
            {
                db.Entry(classroom).State = System.Data.Entity.EntityState.Added;
            }
            else if (action == "MOD")
            {
                db.Entry(classroom).State = System.Data.Entity.EntityState.Modified;
            }
            try
            {
                db.SaveChanges();
                // Only a successful save clears action and closes the form.
                action = "";
                closeForm();
            }
            catch (DbUpdateException upEx)
            {
                // EF nests the MySqlException under an UpdateException. MariaDB error 1406 means
                // a string was too long for its column and is reported as a Name problem. Any
                // other failure is rethrown.
                MySqlException sqEx = upEx.InnerException.InnerException as MySqlException;
                if (sqEx != null && sqEx.Number == 1406)
                {
                    MessageBox.Show("Please check the Name input.");
                }
                else
                {
                    throw upEx;
                }
            }

        }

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
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.name = new System.Windows.Forms.TextBox();
            this.capacity = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.description = new System.Windows.Forms.TextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(108, 295);
            this.cancelbtn.TabIndex = 4;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(27, 295);
            this.savebtn.TabIndex = 3;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(27, 64);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(45, 19);
            this.metroLabel6.TabIndex = 14;
            this.metroLabel6.Text = "Name";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(145, 63);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(145, 20);
            this.name.TabIndex = 0;
            // 
            // capacity
            // 
            this.capacity.Location = new System.Drawing.Point(145, 89);
            this.capacity.Name = "capacity";
            this.capacity.Size = new System.Drawing.Size(145, 20);
            this.capacity.TabIndex = 1;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(27, 90);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(59, 19);
            this.metroLabel1.TabIndex = 14;
            this.metroLabel1.Text = "Capacity";
            // 
            // description
            // 
            this.description.Location = new System.Drawing.Point(145, 115);
            this.description.Multiline = true;
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(248, 171);
            this.description.TabIndex = 2;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(27, 116);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(74, 19);
            this.metroLabel2.TabIndex = 14;
            this.metroLabel2.Text = "Description";
            // 
            // FormClassroom_AddnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 356);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.description);
            this.Controls.Add(this.capacity);
            this.Controls.Add(this.name);
            this.Name = "FormClassroom_AddnEdit";
            this.Text = "Classroom - ";
            this.Controls.SetChildIndex(this.savebtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.name, 0);
            this.Controls.SetChildIndex(this.capacity, 0);
            this.Controls.SetChildIndex(this.description, 0);
            this.Controls.SetChildIndex(this.metroLabel6, 0);
            this.Controls.SetChildIndex(this.metroLabel1, 0);
            this.Controls.SetChildIndex(this.metroLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
