/*
 * Tutor editor built on bs1: the constructor chooses or builds the Tutor, binds each field but
 * gender to it and fills the gender list by hand. othersavethings copies the chosen gender back,
 * marks the entity Added or Modified and saves through the editor's own db. ADD and COPY take
 * their Tutor_Id as the window opens, and that counter change is saved at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using ALTENEX.Models;

namespace ALTENEX
{
    /// <summary>
    /// Editor for one tutor. action is "ADD", "MOD" or "COPY"; ADD and COPY take the next
    /// six-digit Tutor_Id from the Tutor counter and save a new row.
    /// </summary>
    public class FormTutor_AddnEdit : BaseMetroForm2
    {
        private System.ComponentModel.IContainer components = null;
        private MetroLabel tutoridlab;
        private TextBox lastname;
        private TextBox firstname;
        private TextBox chiname;
        private TextBox preferredname;
        private TextBox hkid;
        private MetroComboBox fggender;
        private MetroCheckBox fgmarry;
        private MetroDateTime dob;
        private TextBox address;
        private TextBox email;
        private TextBox telephone;
        private TextBox mobile;
        private MetroDateTime enrollmentdate;
        private TextBox salary;
        private MetroCheckBox fgstatus;

        public FormTutor_AddnEdit(string action, int id = 0) : base(action, id)
        {
            InitializeComponent();

            // formName is the Counts row name and must be set before the counter calls below.
            formName = "Tutor";

            if (action == "ADD")
            {
                this.Text += "NEW";
                // Tutor_Id is the counter's new value padded to six digits: a Maxcount of 41
                // becomes 42 and gives "000042".
                bs1.DataSource = new Tutor
                {
                    Tutor_Id = PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD").ToString("D6"),
                    DOB = DateTime.Today,
                    EnrollmentDate = DateTime.Today,
                    Status = 1
                };
            }
            else if (action == "MOD")
            {
                this.Text += "EDIT";
                // The tutor stays tracked by this editor's db, which othersavethings later saves.
                bs1.DataSource = db.Tutor.Where(p => p.Id == id).FirstOrDefault();
            }
            else if (action == "COPY")
            {
                this.Text += "COPY";
                // old is only read, so it stays unchanged in db and SaveChanges inserts only the
                // copy.
                var old = db.Tutor.Where(p => p.Id == id).FirstOrDefault();
                // Every field but Id and Tutor_Id is copied, so saving inserts a new tutor.
                bs1.DataSource = new Tutor
                {
                    Tutor_Id = PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD").ToString("D6"),
                    LastName = old.LastName,
                    FirstName = old.FirstName,
                    ChiName = old.ChiName,
                    PreferredName = old.PreferredName,
                    HKid = old.HKid,
                    fgGender = old.fgGender,
                    fgMarry = old.fgMarry,
                    DOB = old.DOB,
                    Address = old.Address,
                    Email = old.Email,
                    Telephone = old.Telephone,
                    Mobile = old.Mobile,
                    EnrollmentDate = old.EnrollmentDate,
                    Salary = old.Salary,
                    Status = old.Status
                };
            }

            // Added after bs1.DataSource is set; each data member must name a Tutor property, and
            // fggender is set by hand below.
            tutoridlab.DataBindings.Add("Text", bs1, "Tutor_Id");
            lastname.DataBindings.Add("Text", bs1, "LastName");
            firstname.DataBindings.Add("Text", bs1, "FirstName");
            chiname.DataBindings.Add("Text", bs1, "ChiName");
            preferredname.DataBindings.Add("Text", bs1, "PreferredName");
            hkid.DataBindings.Add("Text", bs1, "HKid");
            fgmarry.DataBindings.Add("Checked", bs1, "fgMarry");
            dob.DataBindings.Add("Value", bs1, "DOB");
            address.DataBindings.Add("Text", bs1, "Address");
            email.DataBindings.Add("Text", bs1, "Email");
            telephone.DataBindings.Add("Text", bs1, "Telephone");
            mobile.DataBindings.Add("Text", bs1, "Mobile");
            enrollmentdate.DataBindings.Add("Value", bs1, "EnrollmentDate");
            salary.DataBindings.Add("Text", bs1, "Salary");
            fgstatus.DataBindings.Add("Checked", bs1, "Status");

            dob.Format = DateTimePickerFormat.Custom;
            // Day first: the fifth day of the second month shows as 05/02.
            dob.CustomFormat = "dd/MM/yyyy";
            enrollmentdate.Format = DateTimePickerFormat.Custom;
            enrollmentdate.CustomFormat = "dd/MM/yyyy";

            // Gender list as in the student editor: Male is 1, Female 0.
            var genderdict = new Dictionary<string, int> { { "Male", 1 }, { "Female", 0 } };
            // ToList gives KeyValuePair items, so Key shows Male or Female and Value holds 1 or 0.
            fggender.DataSource = genderdict.ToList();
            fggender.DisplayMember = "Key";
            fggender.ValueMember = "Value";
            // Set after DataSource and ValueMember, so a fgGender of 1 finds its pair and selects
            // Male.
            fggender.SelectedValue = ((Tutor)bs1.Current).fgGender;
        }

        public override void othersavethings()
        {
            // tutor is the object the bindings write into; only gender has to be copied by hand.
            var tutor = (Tutor)bs1.Current;
            bs1.EndEdit();
            if (fggender.SelectedValue != null)
            {
                // SelectedValue is the pair's int Value; parsing its text turns it back into 1 or
                // 0.
                tutor.fgGender = int.Parse(fggender.SelectedValue.ToString());
            }
            if (action == "ADD" || action == "COPY")
            {
                // Both ADD and COPY insert a new row; EF treats the int Id key as generated by the
                // database by default.
                db.Entry(tutor).State = System.Data.Entity.EntityState.Added;
            }
            else if (action == "MOD")
            {
                db.Entry(tutor).State = System.Data.Entity.EntityState.Modified;
            }
            try
            {
                db.SaveChanges();
                action = "";
                closeForm();
            }
            catch (Exception ex)
            {
                throw ex;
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

        /// <summary>
        /// Adds a caption at the left of the row and the control beside it.
        /// </summary>
        private T addrow<T>(T control, string caption, int row) where T : Control
        {
            var label = new MetroLabel();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(27, 64 + row * 28);
            label.Text = caption;
            // Rows are 28 pixels apart: row 3 puts the caption at y 148 and the control at y 147,
            // and TabIndex follows the row, so Tab moves down the form.
            control.Location = new System.Drawing.Point(145, 63 + row * 28);
            control.Size = new System.Drawing.Size(200, 24);
            control.TabIndex = row;
            this.Controls.Add(label);
            this.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// bs1, savebtn and cancelbtn already exist, made by the base constructor, which runs
        /// first; the sixteen rows end at y 507, so the buttons move to y 520.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            this.tutoridlab = addrow(new MetroLabel(), "Tutor ID", 0);
            this.lastname = addrow(new TextBox(), "Last Name", 1);
            this.firstname = addrow(new TextBox(), "First Name", 2);
            this.chiname = addrow(new TextBox(), "姓名", 3);
            this.preferredname = addrow(new TextBox(), "Preferred Name", 4);
            this.hkid = addrow(new TextBox(), "HKID", 5);
            this.fggender = addrow(new MetroComboBox(), "Gender", 6);
            this.fgmarry = addrow(new MetroCheckBox(), "Married", 7);
            this.dob = addrow(new MetroDateTime(), "Date of Birth", 8);
            this.address = addrow(new TextBox(), "Address", 9);
            this.email = addrow(new TextBox(), "Email", 10);
            this.telephone = addrow(new TextBox(), "Telephone", 11);
            this.mobile = addrow(new TextBox(), "Mobile", 12);
            this.enrollmentdate = addrow(new MetroDateTime(), "Enrollment Date", 13);
            this.salary = addrow(new TextBox(), "Salary", 14);
            this.fgstatus = addrow(new MetroCheckBox(), "Enabled", 15);
            this.fggender.DropDownStyle = ComboBoxStyle.DropDownList;
            this.fggender.UseSelectable = true;
            this.savebtn.Location = new System.Drawing.Point(27, 520);
            this.savebtn.TabIndex = 16;
            this.cancelbtn.Location = new System.Drawing.Point(108, 520);
            this.cancelbtn.TabIndex = 17;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 580);
            this.Name = "FormTutor_AddnEdit";
            this.Text = "Tutor - ";
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
