/*
 * Logs a user in against the pgUser table and checks that the database schema fits this build. The
 * constructor opens the inherited context db and stops if it cannot connect or if more than one
 * user row exists. It then compares the newest Entity Framework migration in __MigrationHistory
 * with checkdb. okbtn_Click looks the user up by name with a fresh context, checks the password,
 * rehashes a stored plain password, then hides this form and shows Mainmenu. LoginForm_KeyDown
 * routes Enter and Escape to the ENTER and EXIT buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.Models;
using ALTENEX.DAL;

namespace ALTENEX
{
    public class LoginForm : ALTENEX.BaseMetroForm
    {

        private System.ComponentModel.IContainer components;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.TextBox name;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.TextBox password;
        private MetroFramework.Controls.MetroButton okbtn;
        private MetroFramework.Controls.MetroButton escbtn;

        public LoginForm()
        {
            // Required for Windows Form Designer support
            this.InitializeComponent();
            password.PasswordChar = '*';

            // These are the migrations this build can apply; each is passed to updateSQL when it
            // is newer than the database's latest entry.
            List<string> migrationIds = new List<string>();
            migrationIds.Add("201511170830048_InitialVersion0.5.2");


            // This is the migration the build expects as the database's newest. The ids begin with
            // a timestamp, so comparing them as strings orders them by time.
            string checkdb = "201511170830048_InitialVersion0.5.2";

            try
            {
                db = new ALMEROContext();
                // The context opens nothing by itself: opening here is what finds the database.
                db.Database.Connection.Open();
            }
            catch
            {
                MessageBox.Show("Cannot find Database");
                this.Close();
                this.Dispose();
                return;
            }

            // Count() runs a COUNT query; zero or one user passes, and two or more end the form
            // here.
            if (db.pgUser.Count() > 1)
            {
                MessageBox.Show("Please do not try to add user by yourself. Thank you!");
                this.Close();
                this.Dispose();
                return;
            }

            loading loadingfrm = new loading();
            loadingfrm.Show();

            // TOP 1 with descending order gives the greatest MigrationId. FirstOrDefault yields
            // null when the table is empty, and then the version check is skipped.
            string latestMigrationId = db.Database.SqlQuery<string>("select top 1 MigrationId from __MigrationHistory order by MigrationId DESC").FirstOrDefault();
            if (latestMigrationId != null)
            {

                // A positive result means the database is older than checkdb and a negative one
                // means it is newer. Zero means they match, and nothing runs.
                var compareResult = string.Compare(checkdb, latestMigrationId);
                if (compareResult > 0)
                {
                    foreach (string migrationId in migrationIds)
                    {
                        // Only migrations later than the database's latest are applied, in list
                        // order.
                        if (string.Compare(migrationId, latestMigrationId) > 0)
                        {
                            updateSQL(migrationId);
                        }
                    }
                }
                else if (compareResult < 0)
                {
                    // After the form closes here, execution still reaches the lines that close the
                    // loading form.
                    MessageBox.Show("Please download the most updated version!!!!!!");
                    this.Close();
                    this.Dispose();
                }
            }
            loadingfrm.Close();
            loadingfrm.Dispose();
        }
        private void okbtn_Click(object sender, EventArgs e)
        {
            // The context is replaced on each attempt, so the lookup reads current rows rather
            // than entities tracked by an earlier attempt.
            db.Dispose();
            db = new ALMEROContext();

            loading loadingfrm = new loading();
            loadingfrm.Show();

            // Both inputs are trimmed, so leading or trailing spaces never count toward the name
            // or password.
            string temp_name = name.Text.Trim();
            string temp_password = password.Text.Trim();

            // ToList loads every row with this name and FirstOrDefault takes the first; null means
            // there is no such user.
            pgUser user = db.pgUser.Where(p => p.Name == temp_name).ToList().FirstOrDefault();
            if (user != null)
            {
                if (PGMScommonservicelib.checkpassword(temp_password, user.Password))
                {
                    try
                    {
                        // A password stored as typed, from before passwords were hashed, is
                        // hashed now.
                        if (user.Password == temp_password)
                        {
                            user.Password = PGMScommonservicelib.hashpassword(temp_password);
                            db.SaveChanges();
                        }
                        Mainmenu frm1 = new Mainmenu();
                        frm1.calledbyform = this;

                        name.Text = "";
                        password.Text = "";
                        name.Focus();

                        // The login form is hidden rather than closed, and frm1 holds a reference
                        // to it. Its context is disposed before the menu opens, and the next
                        // attempt creates a new one.
                        this.Hide();
                        this.db.Dispose();
                        loadingfrm.Close();
                        loadingfrm.Dispose();

                        frm1.Show();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else
                {
                    loadingfrm.Close();
                    loadingfrm.Dispose();

                    // The loading form is closed first, so Activate brings the login form back to
                    // the front before the message shows.
                    Activate();
                    MessageBox.Show("Incorrect Password!");

                    //retype whole thing if wrong
                    password.Text = "";
                    password.Focus();
                    return;
                }
            }
            else
            {
                loadingfrm.Close();
                loadingfrm.Dispose();
                Activate();
                MessageBox.Show("Incorrect User Name!");

                //retype whole thing if wrong
                password.Text = "";
                // An unknown name clears both boxes, while a wrong password keeps the name.
                name.Text = "";
                name.Focus();
            }
        }

        private void escbtn_Click(object sender, EventArgs e)
        {
            // Answering No keeps the program running and returns focus to the name box.
            if (MessageBox.Show("Close Program??", "Close Program",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
            else
            {
                name.Focus();
            }
        }
        private void LoginForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Escape go through PerformClick, so the same button handlers and their
            // checks run.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    okbtn.PerformClick();
                    break;

                case Keys.Escape:
                    escbtn.PerformClick();
                    break;
            }
        }
        /// <summary>
        /// Runs the extra SQL stored for a migration id, and an id with no entry runs nothing. The
        /// dictionary is rebuilt on each call.
        /// </summary>
        private void updateSQL(string migrationId)
        {
            Dictionary<string, string> updateSQLDict = new Dictionary<string, string>();
            updateSQLDict["201509020555538_20150902"] = "";
            if (updateSQLDict.ContainsKey(migrationId))
            {
                this.db.Database.ExecuteSqlCommand(updateSQLDict[migrationId]);
            }
        }

        /// <summary>
        /// Focus is set once the form is shown, so typing starts in the user name box.
        /// </summary>
        private void LoginForm_Shown(object sender, EventArgs e)
        {
            this.BringToFront();
            Activate();
            name.Focus();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.escbtn = new MetroFramework.Controls.MetroButton();
            this.okbtn = new MetroFramework.Controls.MetroButton();
            this.password = new System.Windows.Forms.TextBox();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.name = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.SuspendLayout();
            // 
            // escbtn
            // 
            this.escbtn.Location = new System.Drawing.Point(154, 200);
            this.escbtn.Name = "escbtn";
            this.escbtn.Size = new System.Drawing.Size(75, 23);
            this.escbtn.TabIndex = 3;
            this.escbtn.Text = "EXIT";
            this.escbtn.UseSelectable = true;
            this.escbtn.Click += new System.EventHandler(this.escbtn_Click);
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(64, 200);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 2;
            this.okbtn.Text = "ENTER";
            this.okbtn.UseSelectable = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(129, 148);
            this.password.Name = "password";
            this.password.Size = new System.Drawing.Size(100, 20);
            this.password.TabIndex = 1;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(63, 149);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(63, 19);
            this.metroLabel2.TabIndex = 5;
            this.metroLabel2.Text = "Password";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(129, 120);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(100, 20);
            this.name.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(63, 121);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(35, 19);
            this.metroLabel1.TabIndex = 4;
            this.metroLabel1.Text = "User";
            // 
            // LoginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(293, 294);
            this.Controls.Add(this.escbtn);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.password);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.metroLabel1);
            this.Name = "LoginForm";
            this.Resizable = false;
            this.Text = "Login";
            this.Shown += new System.EventHandler(this.LoginForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LoginForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
