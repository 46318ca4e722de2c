using System.Data;
using System.Windows.Forms;
using MetroFramework.Forms;
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using ALTENEX.Models;
using ALTENEX.DAL;
using System.ComponentModel;

namespace ALTENEX
{
    public class FormStudent_AddnEdit : BaseMetroForm2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lastname = new System.Windows.Forms.TextBox();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.firstname = new System.Windows.Forms.TextBox();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.chiname = new System.Windows.Forms.TextBox();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.preferredname = new System.Windows.Forms.TextBox();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.alt_studnum = new System.Windows.Forms.TextBox();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.studentlab = new MetroFramework.Controls.MetroLabel();
            this.fggender = new MetroFramework.Controls.MetroComboBox();
            this.dob = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel13 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.label4 = new MetroFramework.Controls.MetroLabel();
            this.label2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.billingaddress = new System.Windows.Forms.TextBox();
            this.homeaddress = new System.Windows.Forms.TextBox();
            this.language2 = new System.Windows.Forms.TextBox();
            this.language1 = new System.Windows.Forms.TextBox();
            this.homefax = new System.Windows.Forms.TextBox();
            this.hometel = new System.Windows.Forms.TextBox();
            this.nationlity = new System.Windows.Forms.TextBox();
            this.fgemail = new MetroFramework.Controls.MetroCheckBox();
            this.otheremail = new System.Windows.Forms.TextBox();
            this.mumemail = new System.Windows.Forms.TextBox();
            this.faemail = new System.Windows.Forms.TextBox();
            this.metroLabel29 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel24 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.othermobile = new System.Windows.Forms.TextBox();
            this.mummobile = new System.Windows.Forms.TextBox();
            this.famobile = new System.Windows.Forms.TextBox();
            this.metroLabel23 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.mumworktel = new System.Windows.Forms.TextBox();
            this.faworktel = new System.Windows.Forms.TextBox();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.mumoccupation = new System.Windows.Forms.TextBox();
            this.faoccupation = new System.Windows.Forms.TextBox();
            this.metroLabel21 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.othename = new System.Windows.Forms.TextBox();
            this.metroLabel25 = new MetroFramework.Controls.MetroLabel();
            this.mumname = new System.Windows.Forms.TextBox();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.faname = new System.Windows.Forms.TextBox();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.tentstartdate = new MetroFramework.Controls.MetroDateTime();
            this.sibdob2 = new MetroFramework.Controls.MetroDateTime();
            this.sibdob1 = new MetroFramework.Controls.MetroDateTime();
            this.fglearndiff = new MetroFramework.Controls.MetroCheckBox();
            this.fgkindergarten = new MetroFramework.Controls.MetroCheckBox();
            this.fgparentnchild = new MetroFramework.Controls.MetroCheckBox();
            this.fgpm = new MetroFramework.Controls.MetroCheckBox();
            this.fgam = new MetroFramework.Controls.MetroCheckBox();
            this.fgmothernbaby = new MetroFramework.Controls.MetroCheckBox();
            this.fgmedical = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel41 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel40 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel39 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel38 = new MetroFramework.Controls.MetroLabel();
            this.fgexperience = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabel37 = new MetroFramework.Controls.MetroLabel();
            this.exdate2 = new System.Windows.Forms.TextBox();
            this.metroLabel35 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel30 = new MetroFramework.Controls.MetroLabel();
            this.pmdetail = new System.Windows.Forms.TextBox();
            this.amdetail = new System.Windows.Forms.TextBox();
            this.sibname2 = new System.Windows.Forms.TextBox();
            this.exdate1 = new System.Windows.Forms.TextBox();
            this.sibname1 = new System.Windows.Forms.TextBox();
            this.metroLabel36 = new MetroFramework.Controls.MetroLabel();
            this.exname2 = new System.Windows.Forms.TextBox();
            this.metroLabel34 = new MetroFramework.Controls.MetroLabel();
            this.Date = new MetroFramework.Controls.MetroLabel();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.exname1 = new System.Windows.Forms.TextBox();
            this.metroLabel33 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel32 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.courseadd = new MetroFramework.Controls.MetroComboBox();
            this.courseaddbtn = new MetroFramework.Controls.MetroButton();
            this.courseremovebtn = new MetroFramework.Controls.MetroButton();
            this.metroGrid1 = new MetroFramework.Controls.MetroGrid();
            this.addclasslab = new MetroFramework.Controls.MetroLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.TabIndex = 7;
            // 
            // savebtn
            // 
            this.savebtn.TabIndex = 6;
            // 
            // lastname
            // 
            this.lastname.Location = new System.Drawing.Point(156, 89);
            this.lastname.Name = "lastname";
            this.lastname.Size = new System.Drawing.Size(177, 20);
            this.lastname.TabIndex = 1;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(26, 90);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(71, 19);
            this.metroLabel6.TabIndex = 1;
            this.metroLabel6.Text = "Last Name";
            // 
            // firstname
            // 
            this.firstname.Location = new System.Drawing.Point(507, 89);
            this.firstname.Name = "firstname";
            this.firstname.Size = new System.Drawing.Size(177, 20);
            this.firstname.TabIndex = 2;
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(384, 89);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(73, 19);
            this.metroLabel7.TabIndex = 1;
            this.metroLabel7.Text = "First Name";
            // 
            // chiname
            // 
            this.chiname.Location = new System.Drawing.Point(156, 115);
            this.chiname.Name = "chiname";
            this.chiname.Size = new System.Drawing.Size(177, 20);
            this.chiname.TabIndex = 3;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(26, 116);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(37, 19);
            this.metroLabel8.TabIndex = 1;
            this.metroLabel8.Text = "姓名";
            // 
            // preferredname
            // 
            this.preferredname.Location = new System.Drawing.Point(507, 115);
            this.preferredname.Name = "preferredname";
            this.preferredname.Size = new System.Drawing.Size(177, 20);
            this.preferredname.TabIndex = 4;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(384, 116);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(105, 19);
            this.metroLabel10.TabIndex = 1;
            this.metroLabel10.Text = "Preferred Name";
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.ForeColor = System.Drawing.Color.Red;
            this.metroLabel11.Location = new System.Drawing.Point(339, 91);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(15, 19);
            this.metroLabel11.TabIndex = 1;
            this.metroLabel11.Text = "*";
            // 
            // alt_studnum
            // 
            this.alt_studnum.Location = new System.Drawing.Point(156, 63);
            this.alt_studnum.Name = "alt_studnum";
            this.alt_studnum.Size = new System.Drawing.Size(177, 20);
            this.alt_studnum.TabIndex = 0;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(26, 64);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(106, 19);
            this.metroLabel1.TabIndex = 1;
            this.metroLabel1.Text = "Student Number";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Student ID : ";
            // 
            // studentlab
            // 
            this.studentlab.AutoSize = true;
            this.studentlab.Location = new System.Drawing.Point(339, 29);
            this.studentlab.Name = "studentlab";
            this.studentlab.Size = new System.Drawing.Size(64, 19);
            this.studentlab.TabIndex = 1;
            this.studentlab.Text = "display id";
            // 
            // fggender
            // 
            this.fggender.FormattingEnabled = true;
            this.fggender.ItemHeight = 23;
            this.fggender.Items.AddRange(new object[] {
            "1, Male",
            "2,Female"});
            this.fggender.Location = new System.Drawing.Point(83, 140);
            this.fggender.Name = "fggender";
            this.fggender.Size = new System.Drawing.Size(96, 29);
            this.fggender.TabIndex = 4;
            this.fggender.UseSelectable = true;
            // 
            // dob
            // 
            this.dob.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dob.Location = new System.Drawing.Point(6, 27);
            this.dob.MinimumSize = new System.Drawing.Size(0, 29);
            this.dob.Name = "dob";
            this.dob.Size = new System.Drawing.Size(173, 29);
            this.dob.TabIndex = 0;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(239, 130);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(95, 19);
            this.metroLabel14.TabIndex = 19;
            this.metroLabel14.Text = "Billing Address";
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new System.Drawing.Point(239, 6);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new System.Drawing.Size(96, 19);
            this.metroLabel13.TabIndex = 18;
            this.metroLabel13.Text = "Home Address";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(6, 233);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(43, 19);
            this.metroLabel9.TabIndex = 17;
            this.metroLabel9.Text = "Other";
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(6, 146);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(52, 19);
            this.metroLabel12.TabIndex = 16;
            this.metroLabel12.Text = "Gender";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(7, 205);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(33, 19);
            this.metroLabel5.TabIndex = 20;
            this.metroLabel5.Text = "First";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(6, 174);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(118, 19);
            this.metroLabel4.TabIndex = 14;
            this.metroLabel4.Text = "Language spoken :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 19);
            this.label4.TabIndex = 13;
            this.label4.Text = "Home Fax";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 19);
            this.label2.TabIndex = 10;
            this.label2.Text = "Home Tel";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(6, 63);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(71, 19);
            this.metroLabel3.TabIndex = 12;
            this.metroLabel3.Text = "Nationality";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(6, 5);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(173, 19);
            this.metroLabel2.TabIndex = 11;
            this.metroLabel2.Text = "Date Of Birth (dd/mm/yyyy)";
            // 
            // billingaddress
            // 
            this.billingaddress.Location = new System.Drawing.Point(341, 129);
            this.billingaddress.Multiline = true;
            this.billingaddress.Name = "billingaddress";
            this.billingaddress.Size = new System.Drawing.Size(316, 113);
            this.billingaddress.TabIndex = 8;
            // 
            // homeaddress
            // 
            this.homeaddress.Location = new System.Drawing.Point(341, 5);
            this.homeaddress.Multiline = true;
            this.homeaddress.Name = "homeaddress";
            this.homeaddress.Size = new System.Drawing.Size(316, 113);
            this.homeaddress.TabIndex = 7;
            // 
            // language2
            // 
            this.language2.Location = new System.Drawing.Point(83, 232);
            this.language2.Name = "language2";
            this.language2.Size = new System.Drawing.Size(96, 20);
            this.language2.TabIndex = 6;
            // 
            // language1
            // 
            this.language1.Location = new System.Drawing.Point(83, 204);
            this.language1.Name = "language1";
            this.language1.Size = new System.Drawing.Size(96, 20);
            this.language1.TabIndex = 5;
            // 
            // homefax
            // 
            this.homefax.Location = new System.Drawing.Point(83, 114);
            this.homefax.Name = "homefax";
            this.homefax.Size = new System.Drawing.Size(96, 20);
            this.homefax.TabIndex = 3;
            // 
            // hometel
            // 
            this.hometel.Location = new System.Drawing.Point(83, 88);
            this.hometel.Name = "hometel";
            this.hometel.Size = new System.Drawing.Size(96, 20);
            this.hometel.TabIndex = 2;
            // 
            // nationlity
            // 
            this.nationlity.Location = new System.Drawing.Point(83, 62);
            this.nationlity.Name = "nationlity";
            this.nationlity.Size = new System.Drawing.Size(96, 20);
            this.nationlity.TabIndex = 1;
            // 
            // fgemail
            // 
            this.fgemail.AutoSize = true;
            this.fgemail.Location = new System.Drawing.Point(11, 248);
            this.fgemail.Name = "fgemail";
            this.fgemail.Size = new System.Drawing.Size(253, 15);
            this.fgemail.TabIndex = 13;
            this.fgemail.Text = "Can we contact you via your email address?";
            this.fgemail.UseSelectable = true;
            // 
            // otheremail
            // 
            this.otheremail.Location = new System.Drawing.Point(129, 213);
            this.otheremail.Name = "otheremail";
            this.otheremail.Size = new System.Drawing.Size(528, 20);
            this.otheremail.TabIndex = 12;
            // 
            // mumemail
            // 
            this.mumemail.Location = new System.Drawing.Point(129, 148);
            this.mumemail.Name = "mumemail";
            this.mumemail.Size = new System.Drawing.Size(528, 20);
            this.mumemail.TabIndex = 9;
            // 
            // faemail
            // 
            this.faemail.Location = new System.Drawing.Point(129, 56);
            this.faemail.Name = "faemail";
            this.faemail.Size = new System.Drawing.Size(528, 20);
            this.faemail.TabIndex = 4;
            // 
            // metroLabel29
            // 
            this.metroLabel29.AutoSize = true;
            this.metroLabel29.Location = new System.Drawing.Point(6, 214);
            this.metroLabel29.Name = "metroLabel29";
            this.metroLabel29.Size = new System.Drawing.Size(41, 19);
            this.metroLabel29.TabIndex = 26;
            this.metroLabel29.Text = "Email";
            // 
            // metroLabel24
            // 
            this.metroLabel24.AutoSize = true;
            this.metroLabel24.Location = new System.Drawing.Point(6, 149);
            this.metroLabel24.Name = "metroLabel24";
            this.metroLabel24.Size = new System.Drawing.Size(41, 19);
            this.metroLabel24.TabIndex = 25;
            this.metroLabel24.Text = "Email";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(6, 57);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(41, 19);
            this.metroLabel19.TabIndex = 24;
            this.metroLabel19.Text = "Email";
            // 
            // othermobile
            // 
            this.othermobile.Location = new System.Drawing.Point(480, 186);
            this.othermobile.Name = "othermobile";
            this.othermobile.Size = new System.Drawing.Size(177, 20);
            this.othermobile.TabIndex = 11;
            // 
            // mummobile
            // 
            this.mummobile.Location = new System.Drawing.Point(480, 123);
            this.mummobile.Name = "mummobile";
            this.mummobile.Size = new System.Drawing.Size(177, 20);
            this.mummobile.TabIndex = 8;
            // 
            // famobile
            // 
            this.famobile.Location = new System.Drawing.Point(480, 32);
            this.famobile.Name = "famobile";
            this.famobile.Size = new System.Drawing.Size(177, 20);
            this.famobile.TabIndex = 3;
            // 
            // metroLabel23
            // 
            this.metroLabel23.AutoSize = true;
            this.metroLabel23.Location = new System.Drawing.Point(357, 124);
            this.metroLabel23.Name = "metroLabel23";
            this.metroLabel23.Size = new System.Drawing.Size(50, 19);
            this.metroLabel23.TabIndex = 20;
            this.metroLabel23.Text = "Mobile";
            // 
            // metroLabel28
            // 
            this.metroLabel28.AutoSize = true;
            this.metroLabel28.Location = new System.Drawing.Point(357, 187);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(50, 19);
            this.metroLabel28.TabIndex = 19;
            this.metroLabel28.Text = "Mobile";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(357, 33);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(50, 19);
            this.metroLabel18.TabIndex = 18;
            this.metroLabel18.Text = "Mobile";
            // 
            // mumworktel
            // 
            this.mumworktel.Location = new System.Drawing.Point(129, 122);
            this.mumworktel.Name = "mumworktel";
            this.mumworktel.Size = new System.Drawing.Size(177, 20);
            this.mumworktel.TabIndex = 7;
            // 
            // faworktel
            // 
            this.faworktel.Location = new System.Drawing.Point(129, 30);
            this.faworktel.Name = "faworktel";
            this.faworktel.Size = new System.Drawing.Size(177, 20);
            this.faworktel.TabIndex = 2;
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.Location = new System.Drawing.Point(6, 123);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(59, 19);
            this.metroLabel22.TabIndex = 17;
            this.metroLabel22.Text = "Work Tel";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(6, 31);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(59, 19);
            this.metroLabel17.TabIndex = 16;
            this.metroLabel17.Text = "Work Tel";
            // 
            // mumoccupation
            // 
            this.mumoccupation.Location = new System.Drawing.Point(480, 96);
            this.mumoccupation.Name = "mumoccupation";
            this.mumoccupation.Size = new System.Drawing.Size(177, 20);
            this.mumoccupation.TabIndex = 6;
            // 
            // faoccupation
            // 
            this.faoccupation.Location = new System.Drawing.Point(480, 5);
            this.faoccupation.Name = "faoccupation";
            this.faoccupation.Size = new System.Drawing.Size(177, 20);
            this.faoccupation.TabIndex = 1;
            // 
            // metroLabel21
            // 
            this.metroLabel21.AutoSize = true;
            this.metroLabel21.Location = new System.Drawing.Point(357, 97);
            this.metroLabel21.Name = "metroLabel21";
            this.metroLabel21.Size = new System.Drawing.Size(76, 19);
            this.metroLabel21.TabIndex = 22;
            this.metroLabel21.Text = "Occupation";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(357, 6);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(76, 19);
            this.metroLabel16.TabIndex = 28;
            this.metroLabel16.Text = "Occupation";
            // 
            // othename
            // 
            this.othename.Location = new System.Drawing.Point(129, 186);
            this.othename.Name = "othename";
            this.othename.Size = new System.Drawing.Size(177, 20);
            this.othename.TabIndex = 10;
            // 
            // metroLabel25
            // 
            this.metroLabel25.AutoSize = true;
            this.metroLabel25.Location = new System.Drawing.Point(6, 187);
            this.metroLabel25.Name = "metroLabel25";
            this.metroLabel25.Size = new System.Drawing.Size(91, 19);
            this.metroLabel25.TabIndex = 23;
            this.metroLabel25.Text = "Name (Other)";
            // 
            // mumname
            // 
            this.mumname.Location = new System.Drawing.Point(129, 96);
            this.mumname.Name = "mumname";
            this.mumname.Size = new System.Drawing.Size(177, 20);
            this.mumname.TabIndex = 5;
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(6, 97);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(100, 19);
            this.metroLabel20.TabIndex = 27;
            this.metroLabel20.Text = "Name (Mother)";
            // 
            // faname
            // 
            this.faname.Location = new System.Drawing.Point(129, 4);
            this.faname.Name = "faname";
            this.faname.Size = new System.Drawing.Size(177, 20);
            this.faname.TabIndex = 0;
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(6, 5);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(93, 19);
            this.metroLabel15.TabIndex = 15;
            this.metroLabel15.Text = "Name (Father)";
            // 
            // tentstartdate
            // 
            this.tentstartdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tentstartdate.Location = new System.Drawing.Point(8, 276);
            this.tentstartdate.MinimumSize = new System.Drawing.Size(4, 29);
            this.tentstartdate.Name = "tentstartdate";
            this.tentstartdate.Size = new System.Drawing.Size(156, 29);
            this.tentstartdate.TabIndex = 16;
            // 
            // sibdob2
            // 
            this.sibdob2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sibdob2.Location = new System.Drawing.Point(480, 209);
            this.sibdob2.MinimumSize = new System.Drawing.Size(4, 29);
            this.sibdob2.Name = "sibdob2";
            this.sibdob2.Size = new System.Drawing.Size(177, 29);
            this.sibdob2.TabIndex = 15;
            // 
            // sibdob1
            // 
            this.sibdob1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sibdob1.Location = new System.Drawing.Point(480, 174);
            this.sibdob1.MinimumSize = new System.Drawing.Size(4, 29);
            this.sibdob1.Name = "sibdob1";
            this.sibdob1.Size = new System.Drawing.Size(177, 29);
            this.sibdob1.TabIndex = 13;
            // 
            // fglearndiff
            // 
            this.fglearndiff.AutoSize = true;
            this.fglearndiff.Location = new System.Drawing.Point(8, 141);
            this.fglearndiff.Name = "fglearndiff";
            this.fglearndiff.Size = new System.Drawing.Size(156, 15);
            this.fglearndiff.TabIndex = 11;
            this.fglearndiff.Text = "Any Learning difficulties?";
            this.fglearndiff.UseSelectable = true;
            // 
            // fgkindergarten
            // 
            this.fgkindergarten.AutoSize = true;
            this.fgkindergarten.Location = new System.Drawing.Point(563, 266);
            this.fgkindergarten.Name = "fgkindergarten";
            this.fgkindergarten.Size = new System.Drawing.Size(91, 15);
            this.fgkindergarten.TabIndex = 19;
            this.fgkindergarten.Text = "Kindergarten";
            this.fgkindergarten.UseSelectable = true;
            // 
            // fgparentnchild
            // 
            this.fgparentnchild.AutoSize = true;
            this.fgparentnchild.Location = new System.Drawing.Point(392, 266);
            this.fgparentnchild.Name = "fgparentnchild";
            this.fgparentnchild.Size = new System.Drawing.Size(111, 15);
            this.fgparentnchild.TabIndex = 18;
            this.fgparentnchild.Text = "Parent and Child";
            this.fgparentnchild.UseSelectable = true;
            // 
            // fgpm
            // 
            this.fgpm.AutoSize = true;
            this.fgpm.Location = new System.Drawing.Point(465, 290);
            this.fgpm.Name = "fgpm";
            this.fgpm.Size = new System.Drawing.Size(47, 15);
            this.fgpm.TabIndex = 22;
            this.fgpm.Text = "P.M.";
            this.fgpm.UseSelectable = true;
            // 
            // fgam
            // 
            this.fgam.AutoSize = true;
            this.fgam.Location = new System.Drawing.Point(255, 290);
            this.fgam.Name = "fgam";
            this.fgam.Size = new System.Drawing.Size(48, 15);
            this.fgam.TabIndex = 20;
            this.fgam.Text = "A.M.";
            this.fgam.UseSelectable = true;
            // 
            // fgmothernbaby
            // 
            this.fgmothernbaby.AutoSize = true;
            this.fgmothernbaby.Location = new System.Drawing.Point(218, 266);
            this.fgmothernbaby.Name = "fgmothernbaby";
            this.fgmothernbaby.Size = new System.Drawing.Size(114, 15);
            this.fgmothernbaby.TabIndex = 17;
            this.fgmothernbaby.Text = "Mother and Baby";
            this.fgmothernbaby.UseSelectable = true;
            // 
            // fgmedical
            // 
            this.fgmedical.AutoSize = true;
            this.fgmedical.Location = new System.Drawing.Point(8, 120);
            this.fgmedical.Name = "fgmedical";
            this.fgmedical.Size = new System.Drawing.Size(183, 15);
            this.fgmedical.TabIndex = 10;
            this.fgmedical.Text = "Allergy or medical conditions?";
            this.fgmedical.UseSelectable = true;
            // 
            // metroLabel41
            // 
            this.metroLabel41.AutoSize = true;
            this.metroLabel41.Location = new System.Drawing.Point(526, 264);
            this.metroLabel41.Name = "metroLabel41";
            this.metroLabel41.Size = new System.Drawing.Size(14, 19);
            this.metroLabel41.TabIndex = 37;
            this.metroLabel41.Text = "/";
            // 
            // metroLabel40
            // 
            this.metroLabel40.AutoSize = true;
            this.metroLabel40.Location = new System.Drawing.Point(355, 264);
            this.metroLabel40.Name = "metroLabel40";
            this.metroLabel40.Size = new System.Drawing.Size(14, 19);
            this.metroLabel40.TabIndex = 36;
            this.metroLabel40.Text = "/";
            // 
            // metroLabel39
            // 
            this.metroLabel39.AutoSize = true;
            this.metroLabel39.Location = new System.Drawing.Point(208, 244);
            this.metroLabel39.Name = "metroLabel39";
            this.metroLabel39.Size = new System.Drawing.Size(106, 19);
            this.metroLabel39.TabIndex = 35;
            this.metroLabel39.Text = "Requesting class:";
            // 
            // metroLabel38
            // 
            this.metroLabel38.AutoSize = true;
            this.metroLabel38.Location = new System.Drawing.Point(6, 244);
            this.metroLabel38.Name = "metroLabel38";
            this.metroLabel38.Size = new System.Drawing.Size(119, 19);
            this.metroLabel38.TabIndex = 34;
            this.metroLabel38.Text = "Tentative start date";
            // 
            // fgexperience
            // 
            this.fgexperience.AutoSize = true;
            this.fgexperience.Location = new System.Drawing.Point(6, 8);
            this.fgexperience.Name = "fgexperience";
            this.fgexperience.Size = new System.Drawing.Size(192, 15);
            this.fgexperience.TabIndex = 5;
            this.fgexperience.Text = "Pre-School or Clubs experience?";
            this.fgexperience.UseSelectable = true;
            // 
            // metroLabel37
            // 
            this.metroLabel37.AutoSize = true;
            this.metroLabel37.Location = new System.Drawing.Point(357, 214);
            this.metroLabel37.Name = "metroLabel37";
            this.metroLabel37.Size = new System.Drawing.Size(105, 19);
            this.metroLabel37.TabIndex = 32;
            this.metroLabel37.Text = "Date of Birthday";
            // 
            // exdate2
            // 
            this.exdate2.Location = new System.Drawing.Point(480, 73);
            this.exdate2.Name = "exdate2";
            this.exdate2.Size = new System.Drawing.Size(177, 20);
            this.exdate2.TabIndex = 9;
            // 
            // metroLabel35
            // 
            this.metroLabel35.AutoSize = true;
            this.metroLabel35.Location = new System.Drawing.Point(357, 179);
            this.metroLabel35.Name = "metroLabel35";
            this.metroLabel35.Size = new System.Drawing.Size(105, 19);
            this.metroLabel35.TabIndex = 22;
            this.metroLabel35.Text = "Date of Birthday";
            // 
            // metroLabel30
            // 
            this.metroLabel30.AutoSize = true;
            this.metroLabel30.Location = new System.Drawing.Point(354, 73);
            this.metroLabel30.Name = "metroLabel30";
            this.metroLabel30.Size = new System.Drawing.Size(36, 19);
            this.metroLabel30.TabIndex = 30;
            this.metroLabel30.Text = "Date";
            // 
            // pmdetail
            // 
            this.pmdetail.Location = new System.Drawing.Point(526, 287);
            this.pmdetail.Name = "pmdetail";
            this.pmdetail.Size = new System.Drawing.Size(100, 20);
            this.pmdetail.TabIndex = 23;
            // 
            // amdetail
            // 
            this.amdetail.Location = new System.Drawing.Point(312, 287);
            this.amdetail.Name = "amdetail";
            this.amdetail.Size = new System.Drawing.Size(100, 20);
            this.amdetail.TabIndex = 21;
            // 
            // sibname2
            // 
            this.sibname2.Location = new System.Drawing.Point(129, 213);
            this.sibname2.Name = "sibname2";
            this.sibname2.Size = new System.Drawing.Size(177, 20);
            this.sibname2.TabIndex = 14;
            // 
            // exdate1
            // 
            this.exdate1.Location = new System.Drawing.Point(480, 47);
            this.exdate1.Name = "exdate1";
            this.exdate1.Size = new System.Drawing.Size(177, 20);
            this.exdate1.TabIndex = 7;
            // 
            // sibname1
            // 
            this.sibname1.Location = new System.Drawing.Point(129, 178);
            this.sibname1.Name = "sibname1";
            this.sibname1.Size = new System.Drawing.Size(177, 20);
            this.sibname1.TabIndex = 12;
            // 
            // metroLabel36
            // 
            this.metroLabel36.AutoSize = true;
            this.metroLabel36.Location = new System.Drawing.Point(6, 214);
            this.metroLabel36.Name = "metroLabel36";
            this.metroLabel36.Size = new System.Drawing.Size(45, 19);
            this.metroLabel36.TabIndex = 28;
            this.metroLabel36.Text = "Name";
            // 
            // exname2
            // 
            this.exname2.Location = new System.Drawing.Point(129, 74);
            this.exname2.Name = "exname2";
            this.exname2.Size = new System.Drawing.Size(177, 20);
            this.exname2.TabIndex = 8;
            // 
            // metroLabel34
            // 
            this.metroLabel34.AutoSize = true;
            this.metroLabel34.Location = new System.Drawing.Point(6, 179);
            this.metroLabel34.Name = "metroLabel34";
            this.metroLabel34.Size = new System.Drawing.Size(45, 19);
            this.metroLabel34.TabIndex = 27;
            this.metroLabel34.Text = "Name";
            // 
            // Date
            // 
            this.Date.AutoSize = true;
            this.Date.Location = new System.Drawing.Point(354, 47);
            this.Date.Name = "Date";
            this.Date.Size = new System.Drawing.Size(36, 19);
            this.Date.TabIndex = 26;
            this.Date.Text = "Date";
            // 
            // metroLabel27
            // 
            this.metroLabel27.AutoSize = true;
            this.metroLabel27.Location = new System.Drawing.Point(3, 74);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(45, 19);
            this.metroLabel27.TabIndex = 25;
            this.metroLabel27.Text = "Name";
            // 
            // exname1
            // 
            this.exname1.Location = new System.Drawing.Point(129, 48);
            this.exname1.Name = "exname1";
            this.exname1.Size = new System.Drawing.Size(177, 20);
            this.exname1.TabIndex = 6;
            // 
            // metroLabel33
            // 
            this.metroLabel33.AutoSize = true;
            this.metroLabel33.Location = new System.Drawing.Point(6, 158);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.Size = new System.Drawing.Size(56, 19);
            this.metroLabel33.TabIndex = 24;
            this.metroLabel33.Text = "Siblings:";
            // 
            // metroLabel32
            // 
            this.metroLabel32.AutoSize = true;
            this.metroLabel32.Location = new System.Drawing.Point(3, 98);
            this.metroLabel32.Name = "metroLabel32";
            this.metroLabel32.Size = new System.Drawing.Size(118, 19);
            this.metroLabel32.TabIndex = 23;
            this.metroLabel32.Text = "Please give details:";
            // 
            // metroLabel31
            // 
            this.metroLabel31.AutoSize = true;
            this.metroLabel31.Location = new System.Drawing.Point(3, 26);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(298, 19);
            this.metroLabel31.TabIndex = 31;
            this.metroLabel31.Text = "Please List name and dates attended or attending";
            // 
            // metroLabel26
            // 
            this.metroLabel26.AutoSize = true;
            this.metroLabel26.Location = new System.Drawing.Point(3, 48);
            this.metroLabel26.Name = "metroLabel26";
            this.metroLabel26.Size = new System.Drawing.Size(45, 19);
            this.metroLabel26.TabIndex = 33;
            this.metroLabel26.Text = "Name";
            // 
            // courseadd
            // 
            this.courseadd.DropDownWidth = 500;
            this.courseadd.FormattingEnabled = true;
            this.courseadd.ItemHeight = 23;
            this.courseadd.Location = new System.Drawing.Point(138, 287);
            this.courseadd.Name = "courseadd";
            this.courseadd.Size = new System.Drawing.Size(358, 29);
            this.courseadd.TabIndex = 1;
            this.courseadd.UseSelectable = true;
            // 
            // courseaddbtn
            // 
            this.courseaddbtn.Location = new System.Drawing.Point(502, 280);
            this.courseaddbtn.Name = "courseaddbtn";
            this.courseaddbtn.Size = new System.Drawing.Size(75, 43);
            this.courseaddbtn.TabIndex = 2;
            this.courseaddbtn.Text = "ADD";
            this.courseaddbtn.UseSelectable = true;
            this.courseaddbtn.Click += new System.EventHandler(this.courseaddbtn_Click);
            // 
            // courseremovebtn
            // 
            this.courseremovebtn.Location = new System.Drawing.Point(583, 280);
            this.courseremovebtn.Name = "courseremovebtn";
            this.courseremovebtn.Size = new System.Drawing.Size(75, 43);
            this.courseremovebtn.TabIndex = 3;
            this.courseremovebtn.Text = "REMOVE";
            this.courseremovebtn.UseSelectable = true;
            this.courseremovebtn.Click += new System.EventHandler(this.courseremovebtn_Click);
            // 
            // metroGrid1
            // 
            this.metroGrid1.AllowUserToAddRows = false;
            this.metroGrid1.AllowUserToDeleteRows = false;
            this.metroGrid1.AllowUserToResizeRows = false;
            this.metroGrid1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGrid1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGrid1.DefaultCellStyle = dataGridViewCellStyle2;
            this.metroGrid1.EnableHeadersVisualStyles = false;
            this.metroGrid1.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGrid1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroGrid1.Location = new System.Drawing.Point(6, 6);
            this.metroGrid1.Name = "metroGrid1";
            this.metroGrid1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGrid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.metroGrid1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGrid1.Size = new System.Drawing.Size(652, 268);
            this.metroGrid1.TabIndex = 0;
            // 
            // addclasslab
            // 
            this.addclasslab.AutoSize = true;
            this.addclasslab.Location = new System.Drawing.Point(11, 292);
            this.addclasslab.Name = "addclasslab";
            this.addclasslab.Size = new System.Drawing.Size(97, 19);
            this.addclasslab.TabIndex = 9;
            this.addclasslab.Text = "Add New Class";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(23, 141);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(676, 365);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.metroLabel2);
            this.tabPage1.Controls.Add(this.nationlity);
            this.tabPage1.Controls.Add(this.metroLabel5);
            this.tabPage1.Controls.Add(this.fggender);
            this.tabPage1.Controls.Add(this.hometel);
            this.tabPage1.Controls.Add(this.dob);
            this.tabPage1.Controls.Add(this.homefax);
            this.tabPage1.Controls.Add(this.metroLabel14);
            this.tabPage1.Controls.Add(this.language1);
            this.tabPage1.Controls.Add(this.metroLabel13);
            this.tabPage1.Controls.Add(this.language2);
            this.tabPage1.Controls.Add(this.metroLabel9);
            this.tabPage1.Controls.Add(this.homeaddress);
            this.tabPage1.Controls.Add(this.metroLabel12);
            this.tabPage1.Controls.Add(this.billingaddress);
            this.tabPage1.Controls.Add(this.metroLabel3);
            this.tabPage1.Controls.Add(this.metroLabel4);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(668, 339);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Child\'s Personal Details";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.metroLabel15);
            this.tabPage2.Controls.Add(this.faname);
            this.tabPage2.Controls.Add(this.fgemail);
            this.tabPage2.Controls.Add(this.metroLabel20);
            this.tabPage2.Controls.Add(this.otheremail);
            this.tabPage2.Controls.Add(this.mumname);
            this.tabPage2.Controls.Add(this.mumemail);
            this.tabPage2.Controls.Add(this.metroLabel25);
            this.tabPage2.Controls.Add(this.faemail);
            this.tabPage2.Controls.Add(this.othename);
            this.tabPage2.Controls.Add(this.metroLabel29);
            this.tabPage2.Controls.Add(this.metroLabel16);
            this.tabPage2.Controls.Add(this.metroLabel24);
            this.tabPage2.Controls.Add(this.metroLabel21);
            this.tabPage2.Controls.Add(this.metroLabel19);
            this.tabPage2.Controls.Add(this.faoccupation);
            this.tabPage2.Controls.Add(this.othermobile);
            this.tabPage2.Controls.Add(this.mumoccupation);
            this.tabPage2.Controls.Add(this.mummobile);
            this.tabPage2.Controls.Add(this.metroLabel17);
            this.tabPage2.Controls.Add(this.famobile);
            this.tabPage2.Controls.Add(this.metroLabel22);
            this.tabPage2.Controls.Add(this.metroLabel23);
            this.tabPage2.Controls.Add(this.faworktel);
            this.tabPage2.Controls.Add(this.metroLabel28);
            this.tabPage2.Controls.Add(this.mumworktel);
            this.tabPage2.Controls.Add(this.metroLabel18);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(668, 339);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Parent\'s Details";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.fgexperience);
            this.tabPage3.Controls.Add(this.metroLabel26);
            this.tabPage3.Controls.Add(this.tentstartdate);
            this.tabPage3.Controls.Add(this.metroLabel31);
            this.tabPage3.Controls.Add(this.sibdob2);
            this.tabPage3.Controls.Add(this.metroLabel32);
            this.tabPage3.Controls.Add(this.sibdob1);
            this.tabPage3.Controls.Add(this.metroLabel33);
            this.tabPage3.Controls.Add(this.fglearndiff);
            this.tabPage3.Controls.Add(this.exname1);
            this.tabPage3.Controls.Add(this.fgkindergarten);
            this.tabPage3.Controls.Add(this.metroLabel27);
            this.tabPage3.Controls.Add(this.fgparentnchild);
            this.tabPage3.Controls.Add(this.Date);
            this.tabPage3.Controls.Add(this.fgpm);
            this.tabPage3.Controls.Add(this.metroLabel34);
            this.tabPage3.Controls.Add(this.fgam);
            this.tabPage3.Controls.Add(this.exname2);
            this.tabPage3.Controls.Add(this.fgmothernbaby);
            this.tabPage3.Controls.Add(this.metroLabel36);
            this.tabPage3.Controls.Add(this.fgmedical);
            this.tabPage3.Controls.Add(this.sibname1);
            this.tabPage3.Controls.Add(this.metroLabel41);
            this.tabPage3.Controls.Add(this.exdate1);
            this.tabPage3.Controls.Add(this.metroLabel40);
            this.tabPage3.Controls.Add(this.sibname2);
            this.tabPage3.Controls.Add(this.metroLabel39);
            this.tabPage3.Controls.Add(this.amdetail);
            this.tabPage3.Controls.Add(this.metroLabel38);
            this.tabPage3.Controls.Add(this.pmdetail);
            this.tabPage3.Controls.Add(this.metroLabel30);
            this.tabPage3.Controls.Add(this.metroLabel37);
            this.tabPage3.Controls.Add(this.metroLabel35);
            this.tabPage3.Controls.Add(this.exdate2);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(668, 339);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Other Information";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.metroGrid1);
            this.tabPage4.Controls.Add(this.addclasslab);
            this.tabPage4.Controls.Add(this.courseadd);
            this.tabPage4.Controls.Add(this.courseremovebtn);
            this.tabPage4.Controls.Add(this.courseaddbtn);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(668, 339);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Classes";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // FormStudent_AddnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(720, 571);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.studentlab);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.preferredname);
            this.Controls.Add(this.chiname);
            this.Controls.Add(this.alt_studnum);
            this.Controls.Add(this.firstname);
            this.Controls.Add(this.lastname);
            this.Name = "FormStudent_AddnEdit";
            this.Text = "Student - ";
            this.Controls.SetChildIndex(this.lastname, 0);
            this.Controls.SetChildIndex(this.firstname, 0);
            this.Controls.SetChildIndex(this.alt_studnum, 0);
            this.Controls.SetChildIndex(this.chiname, 0);
            this.Controls.SetChildIndex(this.preferredname, 0);
            this.Controls.SetChildIndex(this.metroLabel6, 0);
            this.Controls.SetChildIndex(this.metroLabel11, 0);
            this.Controls.SetChildIndex(this.metroLabel7, 0);
            this.Controls.SetChildIndex(this.metroLabel1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.studentlab, 0);
            this.Controls.SetChildIndex(this.metroLabel8, 0);
            this.Controls.SetChildIndex(this.metroLabel10, 0);
            this.Controls.SetChildIndex(this.savebtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metroGrid1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FormStudent_AddnEdit(string action, int id = 0)
            : base(action, id)
        {
            InitializeComponent();

            formName = "Student";

            if (action == "ADD")
            {
                this.Text += "NEW";

                Student newStu = new Student
                {

                    Id = 0, //set account equal 0 for convenience for comparison
                    Student_Id = PGMScommonservicelib.addandremoveMaxcount(formName,action,"ADD").ToString("D6"),
                    LastName = "",
                    PreferredName = "",
                    DOB = DateTime.Today,
                    SibDOB1 = DateTime.Today,
                    SibDOB2 = DateTime.Today,                    
                    PaymentDate = DateTime.Today,
                    StartDate = DateTime.Today,
                    TentStartDate = DateTime.Today,
                };

                bs1.DataSource = newStu;

                this.id = newStu.Id;
            }
            else if (action == "MOD")
            {
                this.Text += "EDIT";
                bs1.DataSource = db.Student.Include(p=>p.StudentCourses).Where(p => p.Id == id).FirstOrDefault();
                
            }
            else if (action == "COPY")
            {
                this.Text += "COPY";
                Student tempStu = db.Student.Where(p => p.Id == id).FirstOrDefault();
                Student newStu = new Student
                {
                    Id = 0,
                    Student_Id = PGMScommonservicelib.addandremoveMaxcount(formName, action, "ADD").ToString("D6"),
                    Alt_StudNum = tempStu.Alt_StudNum,
                    LastName = "",
                    FirstName = "",
                    PreferredName = "",
                    ChiName = "",
                    DOB = DateTime.Today,
                    Nationality = tempStu.Nationality,
                    Language1 = tempStu.Language1,
                    Language2 = tempStu.Language2,
                    fgGender = tempStu.fgGender,
                    FaName = tempStu.FaName,
                    FaOccupation = tempStu.FaOccupation,
                    FaWorkTel = tempStu.FaWorkTel,
                    FaMobile = tempStu.FaMobile,
                    FaEmail = tempStu.FaEmail,
                    MumName = tempStu.MumName,
                    MumOccupation = tempStu.MumOccupation,
                    MumWorkTel = tempStu.MumWorkTel,
                    MumMobile = tempStu.MumMobile,
                    MumEmail = tempStu.MumEmail,
                    OtherName = tempStu.OtherName,
                    OtherMobile = tempStu.OtherMobile,
                    OtherEmail = tempStu.OtherEmail,
                    HomeTel = tempStu.HomeTel,
                    HomeFax = tempStu.HomeFax,
                    HomeAddress = tempStu.HomeAddress,
                    BillingAddress = tempStu.BillingAddress,
                    fgEmail = tempStu.fgEmail,
                    fgExperience = tempStu.fgExperience,
                    ExName1 = tempStu.ExName1,
                    ExName2 = tempStu.ExName2,
                    ExDate1 = tempStu.ExDate1,
                    ExDate2 = tempStu.ExDate2,
                    fgMedical = tempStu.fgMedical,
                    fgLearnDiff = tempStu.fgLearnDiff,
                    SibName1 = tempStu.SibName1,
                    SibName2 = tempStu.SibName2,
                    SibDOB1 = tempStu.SibDOB1,
                    SibDOB2 = tempStu.SibDOB2,
                    TentStartDate = tempStu.TentStartDate,
                    fgMothernBaby = tempStu.fgMothernBaby,
                    fgParentnChild = tempStu.fgParentnChild,
                    fgKindergarten = tempStu.fgKindergarten,
                    fgAM = tempStu.fgAM,
                    AMDetail = tempStu.AMDetail,
                    fgPM = tempStu.fgPM,
                    PMDetail = tempStu.PMDetail,
                    StartDate = tempStu.StartDate,
                    PaymentDate = tempStu.PaymentDate

                };
                bs1.DataSource = newStu;

                this.id = newStu.Id;
            }

            //binding form elements
            studentlab.DataBindings.Add("Text", bs1, "Student_Id");
            alt_studnum.DataBindings.Add("Text", bs1, "Alt_StudNum");
            lastname.DataBindings.Add("Text", bs1, "LastName");
            firstname.DataBindings.Add("Text", bs1, "FirstName");
            preferredname.DataBindings.Add("Text", bs1, "PreferredName");
            chiname.DataBindings.Add("Text", bs1, "ChiName");
            nationlity.DataBindings.Add("Text", bs1, "Nationality");
            language1.DataBindings.Add("Text", bs1, "Language1");
            language2.DataBindings.Add("Text", bs1, "Language2");
            faname.DataBindings.Add("Text", bs1, "FaName");
            faoccupation.DataBindings.Add("Text", bs1, "FaOccupation");
            faworktel.DataBindings.Add("Text", bs1, "FaWorkTel");
            famobile.DataBindings.Add("Text", bs1, "FaMobile");
            faemail.DataBindings.Add("Text", bs1, "FaEmail");
            mumname.DataBindings.Add("Text", bs1, "MumName");
            mumoccupation.DataBindings.Add("Text", bs1, "MumOccupation");
            mumworktel.DataBindings.Add("Text", bs1, "MumWorkTel");
            mummobile.DataBindings.Add("Text", bs1, "MumMobile");
            mumemail.DataBindings.Add("Text", bs1, "MumEmail");
            othename.DataBindings.Add("Text", bs1, "OtherName");
            othermobile.DataBindings.Add("Text", bs1, "OtherMobile");
            otheremail.DataBindings.Add("Text", bs1, "OtherEmail");
            hometel.DataBindings.Add("Text", bs1, "HomeTel");
            homefax.DataBindings.Add("Text", bs1, "HomeFax");
            homeaddress.DataBindings.Add("Text", bs1, "HomeAddress");
            billingaddress.DataBindings.Add("Text", bs1, "BillingAddress");
            fgemail.DataBindings.Add("Checked", bs1, "fgEmail");
            fgexperience.DataBindings.Add("Checked", bs1, "fgExperience");
            exname1.DataBindings.Add("Text", bs1, "ExName1");
            exname2.DataBindings.Add("Text", bs1, "ExName2");
            exdate1.DataBindings.Add("Text", bs1, "ExDate1");
            exdate2.DataBindings.Add("Text", bs1, "ExDate2");
            fgmedical.DataBindings.Add("Checked", bs1, "fgMedical");
            fglearndiff.DataBindings.Add("Checked", bs1, "fgLearnDiff");
            sibname1.DataBindings.Add("Text", bs1, "SibName1");
            sibname2.DataBindings.Add("Text", bs1, "SibName2");
            sibdob1.DataBindings.Add("Value", bs1, "SibDOB1");
            sibdob2.DataBindings.Add("Value", bs1, "SibDOB2");
            tentstartdate.DataBindings.Add("Value", bs1, "TentStartDate");
            fgmothernbaby.DataBindings.Add("Checked", bs1, "fgMothernBaby");
            fgparentnchild.DataBindings.Add("Checked", bs1, "fgParentnChild");
            fgkindergarten.DataBindings.Add("Checked", bs1, "fgKindergarten");
            fgam.DataBindings.Add("Checked", bs1, "fgAM");
            fgpm.DataBindings.Add("Checked", bs1, "fgPM");
            amdetail.DataBindings.Add("Text", bs1, "AMDetail");
            pmdetail.DataBindings.Add("Text", bs1, "PMDetail");
            dob.DataBindings.Add("Value", bs1, "DOB");
            

            //date picker display format
            dob.Format = DateTimePickerFormat.Custom;
            dob.CustomFormat = "dd/MM/yyyy";
            sibdob1.Format = DateTimePickerFormat.Custom;
            sibdob1.CustomFormat = "dd/MM/yyyy";
            sibdob2.Format = DateTimePickerFormat.Custom;
            sibdob2.CustomFormat = "dd/MM/yyyy";
            tentstartdate.Format = DateTimePickerFormat.Custom;
            tentstartdate.CustomFormat = "dd/MM/yyyy";

            //combobox fggender setting
            var curstu = (Student)bs1.Current;
            Dictionary<string, int> genderdict = new Dictionary<string, int>();
            genderdict.Add("Male", 1);
            genderdict.Add("Female", 0);
            fggender.DataSource = genderdict.ToList();
            fggender.DisplayMember = "Key";
            fggender.ValueMember = "Value";
            fggender.SelectedValue = curstu.fgGender;

            //course add combobox stuff
            var query = db.Course.Where(p => p.Status != 0).OrderBy(p => p.Id);

            courseadd.DataSource = query.ToList();
            courseadd.DisplayMember = "display_course";
            courseadd.ValueMember = "id";
            courseadd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace,30);

            metroGrid1.BorderStyle = BorderStyle.FixedSingle;
            metroGrid1.ReadOnly = true;

            BindingSource studentcourses = new BindingSource();
            studentcourses.DataSource = (from sc in db.StudentCourse
                                        where sc.StudentId == this.id
                                        select sc.Course).ToList();
             
            this.metroGrid1.DataSource = studentcourses;

            var gridOptions = new Dictionary<string, string>
            {
                {"Name","Course Name" },
                {"DateStart_s","Date Start" },
                {"DateEnd_s","Date End" },
                {"TimeStart_s","From" },
                {"TimeEnd_s","End" },                
                {"Price","Price" },
                {"Status_s","Status" },
                {"Tutor1_Name","Tutor1" },
                {"Tutor2_Name","Tutor2" },
                {"Tutor3_Name","Tutor3" }
            };

            // The grid builds its columns again when its tab is first shown, so the settings are made after each binding.
            metroGrid1.DataBindingComplete += delegate
            {
            if (gridOptions != null)
            {
                // Placed from the last to the first: Mono's grid re-sorts on each move and keeps
                // no order between equal display indexes.
                int displayindex = gridOptions.Count;

                for(int i = 0;i < metroGrid1.Columns.Count; i++)
                {
                    metroGrid1.Columns[i].Visible = false;
                }

                foreach (var option in gridOptions.Reverse())
                {
                    if (metroGrid1.Columns.Contains(option.Key))
                    {
                        metroGrid1.Columns[option.Key].Visible = true;
                        metroGrid1.Columns[option.Key].HeaderText = option.Value;
                        metroGrid1.Columns[option.Key].DisplayIndex = --displayindex;
                    }

                }
            }
            };
            //classes are not assigned from this form, so the add/remove controls stay hidden
            addclasslab.Visible = false;
            courseadd.Visible = false;
            courseaddbtn.Visible = false;
            courseremovebtn.Visible = false;

        }

        #endregion
        private void courseaddbtn_Click(object sender, EventArgs e)
        {
            ALMEROContext dbc = new ALMEROContext();
            
            if (courseadd.SelectedValue != null)
            {
                StudentCourse sc = new StudentCourse
                {
                    StudentId = this.id,
                    CourseId = int.Parse(courseadd.SelectedValue.ToString()),
                };

                dbc.Entry(sc).State = EntityState.Added;

                try
                {
                    dbc.SaveChanges();
                    dbc.Dispose();
                    reloadcoursegrid();
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateException ex)
                {

                    var sqlex = ex.InnerException.InnerException as MySqlConnector.MySqlException;
                    if (sqlex != null && sqlex.Number == 1062)
                    {
                        MessageBox.Show("Please Choose the Class have not add");
                    }
                    else
                    {
                        throw ex;
                    }
                }

            }
            else
            {
                MessageBox.Show("Please choose a correct course!");
            }
        }

        private void courseremovebtn_Click(object sender, EventArgs e)
        {

            ALMEROContext dbc = new ALMEROContext();
            if (courseadd.SelectedValue != null)
            {
                DataGridViewRow row = metroGrid1.SelectedRows[0];
                int course_id = int.Parse(row.Cells["Id"].Value.ToString());

                StudentCourse sc = dbc.StudentCourse.Where(p => p.StudentId == this.id && p.CourseId == course_id).FirstOrDefault();
                dbc.Entry(sc).State = EntityState.Deleted;

                try
                {
                    dbc.SaveChanges();
                    reloadcoursegrid();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            dbc.Dispose();
        }

        private void reloadcoursegrid()
        {
            ALMEROContext dbc = new ALMEROContext();
            BindingSource studentcourses = new BindingSource();
            studentcourses.DataSource = (from sc in dbc.StudentCourse
                                        where sc.StudentId == this.id
                                        select sc.Course).ToList();

            this.metroGrid1.DataSource = studentcourses;
        }

        

        public override void othersavethings()
        {
            var curstu = (Student)bs1.Current;
            bs1.EndEdit();
            
            if(fggender.SelectedValue != null)
            {
                curstu.fgGender = int.Parse(fggender.SelectedValue.ToString());
            }
           

            if (action == "ADD" || action == "COPY")
            {
                db.Entry(curstu).State = EntityState.Added;
            }
            else if (action == "MOD")
            {
                db.Entry(curstu).State = EntityState.Modified;
            }

            try
            {
                db.SaveChanges();
                action = "";
                closeForm();
            }
            catch (System.Data.Entity.Infrastructure.DbUpdateException e)
            {

                var sqlex = e.InnerException.InnerException as MySqlConnector.MySqlException;
                if (sqlex != null && sqlex.Number == 1062)
                {             
                    MessageBox.Show("Please input a different Student Number.");
                }
                else
                {
                    throw e;
                }
            }

        }

        #region others
        private System.Windows.Forms.TextBox lastname;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private System.Windows.Forms.TextBox firstname;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private System.Windows.Forms.TextBox chiname;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private System.Windows.Forms.TextBox preferredname;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.TextBox alt_studnum;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroLabel studentlab;
        private MetroFramework.Controls.MetroCheckBox fgemail;
        private System.Windows.Forms.TextBox otheremail;
        private System.Windows.Forms.TextBox mumemail;
        private System.Windows.Forms.TextBox faemail;
        private MetroFramework.Controls.MetroLabel metroLabel29;
        private MetroFramework.Controls.MetroLabel metroLabel24;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private System.Windows.Forms.TextBox othermobile;
        private System.Windows.Forms.TextBox mummobile;
        private System.Windows.Forms.TextBox famobile;
        private MetroFramework.Controls.MetroLabel metroLabel23;
        private MetroFramework.Controls.MetroLabel metroLabel28;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private System.Windows.Forms.TextBox mumworktel;
        private System.Windows.Forms.TextBox faworktel;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private System.Windows.Forms.TextBox mumoccupation;
        private System.Windows.Forms.TextBox faoccupation;
        private MetroFramework.Controls.MetroLabel metroLabel21;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private System.Windows.Forms.TextBox othename;
        private MetroFramework.Controls.MetroLabel metroLabel25;
        private System.Windows.Forms.TextBox mumname;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private System.Windows.Forms.TextBox faname;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroCheckBox fglearndiff;
        private MetroFramework.Controls.MetroCheckBox fgkindergarten;
        private MetroFramework.Controls.MetroCheckBox fgparentnchild;
        private MetroFramework.Controls.MetroCheckBox fgpm;
        private MetroFramework.Controls.MetroCheckBox fgam;
        private MetroFramework.Controls.MetroCheckBox fgmothernbaby;
        private MetroFramework.Controls.MetroCheckBox fgmedical;
        private MetroFramework.Controls.MetroLabel metroLabel41;
        private MetroFramework.Controls.MetroLabel metroLabel40;
        private MetroFramework.Controls.MetroLabel metroLabel39;
        private MetroFramework.Controls.MetroLabel metroLabel38;
        private MetroFramework.Controls.MetroCheckBox fgexperience;
        private MetroFramework.Controls.MetroLabel metroLabel37;
        private System.Windows.Forms.TextBox exdate2;
        private MetroFramework.Controls.MetroLabel metroLabel35;
        private MetroFramework.Controls.MetroLabel metroLabel30;
        private System.Windows.Forms.TextBox pmdetail;
        private System.Windows.Forms.TextBox amdetail;
        private System.Windows.Forms.TextBox sibname2;
        private System.Windows.Forms.TextBox exdate1;
        private System.Windows.Forms.TextBox sibname1;
        private MetroFramework.Controls.MetroLabel metroLabel36;
        private System.Windows.Forms.TextBox exname2;
        private MetroFramework.Controls.MetroLabel metroLabel34;
        private MetroFramework.Controls.MetroLabel Date;
        private MetroFramework.Controls.MetroLabel metroLabel27;
        private System.Windows.Forms.TextBox exname1;
        private MetroFramework.Controls.MetroLabel metroLabel33;
        private MetroFramework.Controls.MetroLabel metroLabel32;
        private MetroFramework.Controls.MetroLabel metroLabel31;
        private MetroFramework.Controls.MetroLabel metroLabel26;
        private MetroFramework.Controls.MetroComboBox courseadd;
        private MetroFramework.Controls.MetroButton courseaddbtn;
        private MetroFramework.Controls.MetroButton courseremovebtn;
        private MetroFramework.Controls.MetroGrid metroGrid1;
        private MetroFramework.Controls.MetroLabel addclasslab;
        private MetroFramework.Controls.MetroComboBox fggender;
        private MetroFramework.Controls.MetroDateTime dob;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel13;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel label4;
        private MetroFramework.Controls.MetroLabel label2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.TextBox billingaddress;
        private System.Windows.Forms.TextBox homeaddress;
        private System.Windows.Forms.TextBox language1;
        private System.Windows.Forms.TextBox homefax;
        private System.Windows.Forms.TextBox hometel;
        private System.Windows.Forms.TextBox nationlity;
        private MetroFramework.Controls.MetroDateTime tentstartdate;
        private MetroFramework.Controls.MetroDateTime sibdob1;
        private System.Windows.Forms.TextBox language2;
        private MetroFramework.Controls.MetroDateTime sibdob2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        #endregion

    }
}
