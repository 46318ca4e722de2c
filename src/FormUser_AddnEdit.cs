/*
 * Edits one pgUser record held in the inherited binding source bs1, for the action ADD, MOD or
 * COPY passed to the constructor. The constructor picks the record, adds a suffix to the title and
 * binds the User ID label and the Name, Post and Level boxes to it. The two password boxes are not
 * bound and are read directly. fieldsvalidation checks the password pair and writes its hash into
 * the record. othersavethings then commits the bindings, marks the entity Added or Modified on the
 * inherited context db, saves and closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;
using ALTENEX.DAL;


namespace ALTENEX
{
    public class FormUser_AddnEdit : ALTENEX.BaseMetroForm2
    {
        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TextBox level;
        private System.Windows.Forms.TextBox post;
        /// <summary>
        /// Neither password box is bound, so its text reaches the record only as a hash, through
        /// fieldsvalidation and othersavethings.
        /// </summary>
        private System.Windows.Forms.TextBox confirm_password;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.TextBox name;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel userid;

        public FormUser_AddnEdit(string action, int id = 0) : base(action, id)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            // formName is also the key passed to addandremoveMaxcount when a new User_Id is
            // needed.
            formName = "User";

            if (action == "ADD")
            {
                this.Text += "NEW";
                pgUser input = new pgUser();
                // The counter value is zero-padded to six digits with "D6", so 42 becomes
                // "000042".
                input.User_Id = PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD").ToString("D6");

                bs1.DataSource = input;
            }
            else if (action == "MOD")
            {
                this.Text += "EDIT";
                // Loads the row whose primary key Id matches; db tracks the entity, so edits made
                // through the bindings change it directly.
                bs1.DataSource = db.pgUser.Where(p => p.Id == id).FirstOrDefault();
            }
            else if (action == "COPY")
            {
                this.Text += "COPY";
                var old = db.pgUser.Where(p => p.Id == id).FirstOrDefault();

                // Only Name, Post and Level are copied and User_Id comes from the counter, so the
                // password has to be entered again.
                pgUser input = new pgUser();
                input.User_Id = PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD").ToString("D6");
                input.Name = old.Name;
                input.Post = old.Post;
                input.Level = old.Level;

                bs1.DataSource = input;
            }

            // The bindings are added after DataSource is set, so each control shows the chosen
            // record's values at once.
            userid.DataBindings.Add("Text", bs1, "User_Id");
            name.DataBindings.Add("Text", bs1, "Name");
            post.DataBindings.Add("Text", bs1, "Post");
            level.DataBindings.Add("Text", bs1, "Level");
        }
        /// <summary>
        /// Returns true with Password unchanged when both boxes are empty; if either is filled,
        /// both must be filled and equal. On failure it shows a message and focuses the box to fix,
        /// and on a mismatch it clears both boxes. When both boxes hold the same text, both inner
        /// blocks run and each one writes the hash.
        /// </summary>
        public override bool fieldsvalidation()
        {
            pgUser tempsave = (pgUser)bs1.Current;

            if (!String.IsNullOrEmpty(password.Text) || !String.IsNullOrEmpty(confirm_password.Text))
            {
                if (!String.IsNullOrEmpty(password.Text))
                {
                    if (String.IsNullOrEmpty(confirm_password.Text))
                    {
                        MessageBox.Show("Please input confirm password.");
                        confirm_password.Focus();
                        return false;
                    }
                    if (password.Text != confirm_password.Text)
                    {
                        MessageBox.Show("Password and Confirm password are not the same.");
                        password.Text = "";
                        confirm_password.Text = "";
                        password.Focus();
                        return false;
                    }
                    tempsave.Password = PGMScommonservicelib.hashpassword(password.Text);
                }
                if (!String.IsNullOrEmpty(confirm_password.Text))
                {
                    if (String.IsNullOrEmpty(password.Text))
                    {
                        MessageBox.Show("Please input password.");
                        password.Focus();
                        return false;
                    }
                    if (password.Text != confirm_password.Text)
                    {
                        MessageBox.Show("Password and Confirm password are not the same.");
                        password.Text = "";
                        confirm_password.Text = "";
                        password.Focus();
                        return false;
                    }
                    tempsave.Password = PGMScommonservicelib.hashpassword(password.Text);
                }
            }
            return true;
        }
        /// <summary>
        /// EndEdit first pushes pending binding edits into the entity, so the saved values match
        /// the controls. Added makes SaveChanges insert a new row for ADD and COPY, and Modified
        /// makes it write every column of the row for MOD. If SaveChanges throws, action keeps its
        /// value, the form stays open and the exception goes to the caller.
        /// </summary>
        public override void othersavethings()
        {
            pgUser tempsave = (pgUser)bs1.Current;
            // On EDIT fieldsvalidation sets a typed password, and empty boxes keep the stored one.
            if (action != "MOD")
            {
                // For ADD and COPY this replaces any hash set in fieldsvalidation with the hash of
                // the password box text.
                tempsave.Password = PGMScommonservicelib.hashpassword(password.Text);
            }
            bs1.EndEdit();
            if (action == "ADD" || action == "COPY")
            {
                //Mark whole entity as Added 
                db.Entry(tempsave).State = System.Data.Entity.EntityState.Added;
            }
            else if (action == "MOD")
            {
                //Mark whole entity as Modified 
                db.Entry(tempsave).State = System.Data.Entity.EntityState.Modified;
            }

            try
            {
                this.db.SaveChanges();
                action = "";
                closeForm();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.level = new System.Windows.Forms.TextBox();
            this.post = new System.Windows.Forms.TextBox();
            this.confirm_password = new System.Windows.Forms.TextBox();
            this.password = new System.Windows.Forms.TextBox();
            this.name = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.userid = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new System.Drawing.Point(109, 203);
            this.cancelbtn.TabIndex = 6;
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(28, 203);
            this.savebtn.TabIndex = 5;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(28, 168);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(38, 19);
            this.metroLabel10.TabIndex = 7;
            this.metroLabel10.Text = "Level";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(28, 142);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(33, 19);
            this.metroLabel9.TabIndex = 8;
            this.metroLabel9.Text = "Post";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(28, 116);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(115, 19);
            this.metroLabel8.TabIndex = 9;
            this.metroLabel8.Text = "Confirm Password";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(28, 90);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(93, 19);
            this.metroLabel7.TabIndex = 10;
            this.metroLabel7.Text = "New Password";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(28, 64);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(45, 19);
            this.metroLabel6.TabIndex = 12;
            this.metroLabel6.Text = "Name";
            // 
            // level
            // 
            this.level.Location = new System.Drawing.Point(146, 167);
            this.level.Name = "level";
            this.level.Size = new System.Drawing.Size(145, 20);
            this.level.TabIndex = 4;
            // 
            // post
            // 
            this.post.Location = new System.Drawing.Point(146, 141);
            this.post.Name = "post";
            this.post.Size = new System.Drawing.Size(145, 20);
            this.post.TabIndex = 3;
            // 
            // confirm_password
            // 
            this.confirm_password.Location = new System.Drawing.Point(146, 115);
            this.confirm_password.Name = "confirm_password";
            this.confirm_password.PasswordChar = '*';
            this.confirm_password.Size = new System.Drawing.Size(145, 20);
            this.confirm_password.TabIndex = 2;
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(146, 89);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(145, 20);
            this.password.TabIndex = 1;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(146, 63);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(145, 20);
            this.name.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(146, 29);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(62, 19);
            this.metroLabel1.TabIndex = 12;
            this.metroLabel1.Text = "User ID : ";
            // 
            // userid
            // 
            this.userid.AutoSize = true;
            this.userid.Location = new System.Drawing.Point(229, 29);
            this.userid.Name = "userid";
            this.userid.Size = new System.Drawing.Size(40, 19);
            this.userid.TabIndex = 12;
            this.userid.Text = "Label";
            // 
            // FormUser_AddnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 266);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.userid);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.level);
            this.Controls.Add(this.post);
            this.Controls.Add(this.confirm_password);
            this.Controls.Add(this.password);
            this.Controls.Add(this.name);
            this.Name = "FormUser_AddnEdit";
            this.Text = "User - ";
            this.Controls.SetChildIndex(this.savebtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.name, 0);
            this.Controls.SetChildIndex(this.password, 0);
            this.Controls.SetChildIndex(this.confirm_password, 0);
            this.Controls.SetChildIndex(this.post, 0);
            this.Controls.SetChildIndex(this.level, 0);
            this.Controls.SetChildIndex(this.metroLabel6, 0);
            this.Controls.SetChildIndex(this.metroLabel1, 0);
            this.Controls.SetChildIndex(this.userid, 0);
            this.Controls.SetChildIndex(this.metroLabel7, 0);
            this.Controls.SetChildIndex(this.metroLabel8, 0);
            this.Controls.SetChildIndex(this.metroLabel9, 0);
            this.Controls.SetChildIndex(this.metroLabel10, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
