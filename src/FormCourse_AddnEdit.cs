/*
 * Provides the window for creating, editing or copying a Course record, using the base form's
 * binding source bs1, its context db and its action string. The constructor picks the Course that
 * bs1 holds from the action, binds the form's controls to it, and fills the three tutor lists and
 * the classroom list from db, preselecting the course's stored ids. The lists are not data-bound,
 * so othersavethings first commits the bound edits, then copies each list's selection back onto
 * the same Course. It then marks that Course for insert or update and saves it through db.
 */
using MetroFramework;
using MetroFramework.Controls;
using ALTENEX.Models;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALTENEX
{
	/// <summary>
	/// Depends on the base form for bs1, db, action, savebtn, cancelbtn and closeForm.
	/// </summary>
	public class FormCourse_AddnEdit : BaseMetroForm2
	{
        private System.ComponentModel.IContainer components;
        private MetroLabel metroLabel1;
        private TextBox name;
        private MetroComboBox tutor2;
        private MetroLabel metroLabel2;
        private MetroDateTime datestart;
        private MetroLabel metroLabel3;
        private MetroLabel metroLabel4;
        private MetroDateTime dateend;
        private MetroLabel metroLabel5;
        private MetroLabel metroLabel6;
        private MetroLabel metroLabel7;
        private TextBox cost;
        private MetroLabel metroLabel8;
        private TextBox discount;
        private MetroLabel metroLabel9;
        private TextBox price;
        private MetroLabel metroLabel10;
        private TextBox description;
        private MetroCheckBox sun;
        private MetroCheckBox mon;
        private MetroCheckBox tue;
        private MetroCheckBox wed;
        private MetroCheckBox thur;
        private MetroCheckBox fri;
        private MetroCheckBox sat;
        private MetroLabel metroLabel11;
        private DateTimePicker timeend;
        private DateTimePicker timestart;
        private MetroLabel metroLabel12;
        private MetroComboBox tutor1;
        private MetroLabel metroLabel13;
        private MetroComboBox tutor3;
        private MetroLabel metroLabel14;
        private MetroCheckBox fgStatus;
        private MetroLabel label1;
        private MetroComboBox classroom;

        /// <summary>
        /// id is only read for "MOD" and "COPY"; for "ADD" the default 0 is ignored.
        /// </summary>
        public FormCourse_AddnEdit(string action, int id =0) : base(action, id)
        {
            InitializeComponent();
            
            // The action strings are compared exactly, so only "ADD", "MOD" and "COPY" in upper
            // case select a branch.
            if (action == "ADD")
            {
                this.Text = this.Text + "NEW";
                // Convert.ToDateTime("09:00") gives today's date at 09:00. The time pickers show
                // only HH:mm, so the date part is not visible. The tutors start as the blank
                // tutor (Id 1), the lists' empty entry.
                Course c = new Course() { Tutor1 = 1, Tutor2 = 1, Tutor3 = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = Convert.ToDateTime("09:00"), TimeEnd = Convert.ToDateTime("09:00"), Status=1 }; 
                 this.bs1.DataSource = c;

            }
            else if (action == "MOD")
            {
                this.Text = this.Text + "EDIT";
                // The tracked entity itself becomes the data source, so bound edits change it in
                // place before the save marks it Modified.
                this.bs1.DataSource = db.Course.Where(p => p.Id == id).FirstOrDefault();
            }
            else if (action == "COPY")
            {
                this.Text = this.Text + "NEW";
                // If no row has this id, item is null and the next line throws.
                Course item = db.Course.Where(p => p.Id == id).FirstOrDefault();
                // A separate object receives the copied fields and a fresh Status of 1. When it is
                // marked Added at save, a new row is inserted and the source row is left
                // unchanged.
                Course c = new Course() { Name = item.Name, Tutor1 = item.Tutor1, Tutor2 = item.Tutor2, Tutor3 = item.Tutor3, Classroom_Id=item.Classroom_Id, DateStart = item.DateStart, DateEnd = item.DateEnd, TimeStart = item.TimeStart, TimeEnd = item.TimeEnd, Description = item.Description, Cost = item.Cost,  Discount = item.Discount, Price = item.Price, Mon =item.Mon, Tue = item.Tue, Wed = item.Wed, Thur = item.Thur, Fri = item.Fri, Sat=item.Sat, Sun=item.Sun , Status=1}; 
                this.bs1.DataSource =c;
            }
            this.name.DataBindings.Add("Text", bs1, "Name");
            this.datestart.DataBindings.Add("Value", bs1, "DateStart");
            this.dateend.DataBindings.Add("Value", bs1, "DateEnd");
            this.timestart.DataBindings.Add("Value", bs1, "TimeStart");
            this.timeend.DataBindings.Add("Value", bs1, "TimeEnd");
            this.description.DataBindings.Add("Text", bs1, "Description");
            this.cost.DataBindings.Add("Text", bs1, "Cost");
            this.discount.DataBindings.Add("Text", bs1, "Discount");
            this.price.DataBindings.Add("Text", bs1, "Price");
            this.mon.DataBindings.Add("Checked", bs1, "Mon");
            this.tue.DataBindings.Add("Checked", bs1, "Tue");
            this.wed.DataBindings.Add("Checked", bs1, "Wed");
            this.thur.DataBindings.Add("Checked", bs1, "Thur");
            this.fri.DataBindings.Add("Checked", bs1, "Fri");
            this.sat.DataBindings.Add("Checked", bs1, "Sat");
            this.sun.DataBindings.Add("Checked", bs1, "Sun");
            this.fgStatus.DataBindings.Add("Checked", bs1, "Status");

            // Read once after binding so the unbound combo boxes below can be preselected from the
            // current course.
            var temp = (Course) bs1.Current;
            this.datestart.Format = DateTimePickerFormat.Custom;
            this.datestart.CustomFormat = "dd/MM/yyyy";
            this.dateend.Format = DateTimePickerFormat.Custom;
            this.dateend.CustomFormat = "dd/MM/yyyy";
            this.timestart.Format = DateTimePickerFormat.Custom;
            this.timestart.CustomFormat = "HH:mm";
            this.timestart.ShowUpDown = true;
            this.timeend.Format = DateTimePickerFormat.Custom;
            this.timeend.CustomFormat = "HH:mm";
            this.timeend.ShowUpDown = true;

            // Only tutors whose Status is not 0 are offered, so a course pointing at a tutor with
            // Status 0 cannot show that tutor.
            List<Tutor> l = db.Tutor.Where(p => p.Status != 0).OrderBy(p => p.PreferredName).ToList();
            // Separate lists give each combo its own data source. If one list were shared, combos
            // on the same form would share a currency manager, and choosing a tutor in one would
            // move the others.
            List<Tutor> l2 = l.Select(p => p).ToList();
            List<Tutor> l3 = l.Select(p => p).ToList();
            tutor1.DataSource = l;
            tutor1.DisplayMember = "PreferredName";
            tutor1.ValueMember = "id";
            tutor1.SelectedValue = temp.Tutor1;
            tutor2.DataSource = l2;
            tutor2.DisplayMember = "PreferredName";
            tutor2.ValueMember = "id";
            tutor2.SelectedValue = temp.Tutor2;
            tutor3.DataSource = l3;
            tutor3.DisplayMember = "PreferredName";
            tutor3.ValueMember = "id";
            tutor3.SelectedValue = temp.Tutor3;

            this.classroom.Font = new Font(FontFamily.GenericMonospace, 10, FontStyle.Regular);
            var l4 = db.Classroom.OrderBy(p=>p.Name).ToList();
            this.classroom.DataSource = l4;
            this.classroom.DisplayMember = "display_name";
            this.classroom.ValueMember = "id";
            // For "ADD" the new Course never sets Classroom_Id, so the list starts from whatever
            // that default gives.
            this.classroom.SelectedValue = temp.Classroom_Id;


        }

        protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Writes the edited course to the database and closes the form when the save succeeds.
        /// </summary>
        public override void othersavethings()
        {
            var c = (Course) bs1.Current;
            // Pushes pending text and checkbox edits into c before its state is set, so the save
            // sees them.
            bs1.EndEdit();
          
          

            // With no selection the course keeps its earlier value, e.g. the blank tutor 1 for a
            // new course.
            if (this.tutor1.SelectedValue != null)
            {
                c.Tutor1 = int.Parse(this.tutor1.SelectedValue.ToString());
            }

            if (this.tutor2.SelectedValue != null)
            {
                c.Tutor2 = int.Parse(this.tutor2.SelectedValue.ToString());
            }

            if (this.tutor3.SelectedValue != null)
            {
                c.Tutor3 = int.Parse(this.tutor3.SelectedValue.ToString());
            }

            if (this.classroom.SelectedValue != null)
            {
                c.Classroom_Id = int.Parse(this.classroom.SelectedValue.ToString());
            }

            // "COPY" inserts just as "ADD" does, because its object is new and not tracked yet.
            if (this.action =="ADD" || this.action=="COPY")
            {
                db.Entry(c).State = EntityState.Added;
            }
            else if (this.action =="MOD") {
                db.Entry(c).State = EntityState.Modified;
            }
            // If SaveChanges throws, action keeps its value and the form stays open, and the
            // exception passes to the caller.
            try { 
              db.SaveChanges();
                // Cleared after a successful save. Any later call then finds no matching branch
                // above and neither adds nor modifies the course.
                action = "";
                closeForm();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds and places the controls and moves the inherited save and cancel buttons. Each
        /// SetChildIndex call with 0 brings that control to the front, so the last control listed
        /// ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel1 = new MetroLabel();
            this.name = new TextBox();
            this.tutor2 = new MetroComboBox();
            this.metroLabel2 = new MetroLabel();
            this.datestart = new MetroDateTime();
            this.metroLabel3 = new MetroLabel();
            this.metroLabel4 = new MetroLabel();
            this.dateend = new MetroDateTime();
            this.metroLabel5 = new MetroLabel();
            this.metroLabel6 = new MetroLabel();
            this.metroLabel7 = new MetroLabel();
            this.cost = new TextBox();
            this.metroLabel8 = new MetroLabel();
            this.discount = new TextBox();
            this.metroLabel9 = new MetroLabel();
            this.price = new TextBox();
            this.metroLabel10 = new MetroLabel();
            this.description = new TextBox();
            this.sun = new MetroCheckBox();
            this.mon = new MetroCheckBox();
            this.tue = new MetroCheckBox();
            this.wed = new MetroCheckBox();
            this.thur = new MetroCheckBox();
            this.fri = new MetroCheckBox();
            this.sat = new MetroCheckBox();
            this.metroLabel11 = new MetroLabel();
            this.timeend = new DateTimePicker();
            this.timestart = new DateTimePicker();
            this.metroLabel12 = new MetroLabel();
            this.tutor1 = new MetroComboBox();
            this.metroLabel13 = new MetroLabel();
            this.tutor3 = new MetroComboBox();
            this.metroLabel14 = new MetroLabel();
            this.fgStatus = new MetroCheckBox();
            this.label1 = new MetroLabel();
            this.classroom = new MetroComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.Location = new Point(104, 483);
            this.cancelbtn.TabIndex = 22;
            // 
            // savebtn
            // 
            this.savebtn.Location = new Point(23, 483);
            this.savebtn.TabIndex = 21;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new Point(23, 64);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new Size(45, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Name";
            // 
            // name
            // 
            this.name.Location = new Point(124, 64);
            this.name.Name = "name";
            this.name.Size = new Size(158, 20);
            this.name.TabIndex = 0;
            // 
            // tutor2
            // 
            this.tutor2.FormattingEnabled = true;
            this.tutor2.ItemHeight = 23;
            this.tutor2.Location = new Point(124, 90);
            this.tutor2.Name = "tutor2";
            this.tutor2.Size = new Size(158, 29);
            this.tutor2.TabIndex = 2;
            this.tutor2.UseSelectable = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new Point(23, 95);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new Size(45, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Tutor2";
            // 
            // datestart
            // 
            this.datestart.Format = DateTimePickerFormat.Short;
            this.datestart.Location = new Point(124, 125);
            this.datestart.MinimumSize = new Size(0, 29);
            this.datestart.Name = "datestart";
            this.datestart.Size = new Size(158, 29);
            this.datestart.TabIndex = 4;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new Point(23, 130);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new Size(68, 19);
            this.metroLabel3.TabIndex = 2;
            this.metroLabel3.Text = "Start Date";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new Point(358, 130);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new Size(62, 19);
            this.metroLabel4.TabIndex = 2;
            this.metroLabel4.Text = "End Date";
            // 
            // dateend
            // 
            this.dateend.Format = DateTimePickerFormat.Short;
            this.dateend.Location = new Point(459, 125);
            this.dateend.MinimumSize = new Size(0, 29);
            this.dateend.Name = "dateend";
            this.dateend.Size = new Size(158, 29);
            this.dateend.TabIndex = 5;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new Point(23, 160);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new Size(70, 19);
            this.metroLabel5.TabIndex = 2;
            this.metroLabel5.Text = "Start Time";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new Point(358, 160);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new Size(70, 19);
            this.metroLabel6.TabIndex = 2;
            this.metroLabel6.Text = "End Time";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new Point(23, 221);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new Size(35, 19);
            this.metroLabel7.TabIndex = 2;
            this.metroLabel7.Text = "Cost";
            // 
            // cost
            // 
            this.cost.Location = new Point(124, 221);
            this.cost.Name = "cost";
            this.cost.Size = new Size(158, 20);
            this.cost.TabIndex = 9;
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new Point(23, 247);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new Size(58, 19);
            this.metroLabel8.TabIndex = 2;
            this.metroLabel8.Text = "Discount";
            // 
            // discount
            // 
            this.discount.Location = new Point(124, 247);
            this.discount.Name = "discount";
            this.discount.Size = new Size(158, 20);
            this.discount.TabIndex = 10;
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new Point(23, 273);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new Size(38, 19);
            this.metroLabel9.TabIndex = 2;
            this.metroLabel9.Text = "Price";
            // 
            // price
            // 
            this.price.Location = new Point(124, 273);
            this.price.Name = "price";
            this.price.Size = new Size(158, 20);
            this.price.TabIndex = 11;
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new Point(23, 299);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new Size(74, 19);
            this.metroLabel10.TabIndex = 2;
            this.metroLabel10.Text = "Description";
            // 
            // description
            // 
            this.description.Location = new Point(124, 299);
            this.description.Multiline = true;
            this.description.Name = "description";
            this.description.Size = new Size(584, 178);
            this.description.TabIndex = 19;
            // 
            // sun
            // 
            this.sun.AutoSize = true;
            this.sun.Location = new Point(459, 209);
            this.sun.Name = "sun";
            this.sun.Size = new Size(43, 15);
            this.sun.TabIndex = 12;
            this.sun.Text = "Sun";
            this.sun.UseSelectable = true;
            // 
            // mon
            // 
            this.mon.AutoSize = true;
            this.mon.Location = new Point(534, 209);
            this.mon.Name = "mon";
            this.mon.Size = new Size(48, 15);
            this.mon.TabIndex = 13;
            this.mon.Text = "Mon";
            this.mon.UseSelectable = true;
            // 
            // tue
            // 
            this.tue.AutoSize = true;
            this.tue.Location = new Point(614, 209);
            this.tue.Name = "tue";
            this.tue.Size = new Size(43, 15);
            this.tue.TabIndex = 14;
            this.tue.Text = "Tue";
            this.tue.UseSelectable = true;
            // 
            // wed
            // 
            this.wed.AutoSize = true;
            this.wed.Location = new Point(459, 230);
            this.wed.Name = "wed";
            this.wed.Size = new Size(47, 15);
            this.wed.TabIndex = 15;
            this.wed.Text = "Wed";
            this.wed.UseSelectable = true;
            // 
            // thur
            // 
            this.thur.AutoSize = true;
            this.thur.Location = new Point(536, 230);
            this.thur.Name = "thur";
            this.thur.Size = new Size(48, 15);
            this.thur.TabIndex = 16;
            this.thur.Text = "Thur";
            this.thur.UseSelectable = true;
            // 
            // fri
            // 
            this.fri.AutoSize = true;
            this.fri.Location = new Point(614, 230);
            this.fri.Name = "fri";
            this.fri.Size = new Size(36, 15);
            this.fri.TabIndex = 17;
            this.fri.Text = "Fri";
            this.fri.UseSelectable = true;
            // 
            // sat
            // 
            this.sat.AutoSize = true;
            this.sat.Location = new Point(679, 230);
            this.sat.Name = "sat";
            this.sat.Size = new Size(39, 15);
            this.sat.TabIndex = 18;
            this.sat.Text = "Sat";
            this.sat.UseSelectable = true;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new Point(358, 205);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new Size(36, 19);
            this.metroLabel11.TabIndex = 2;
            this.metroLabel11.Text = "Days";
            // 
            // timeend
            // 
            this.timeend.Format = DateTimePickerFormat.Short;
            this.timeend.Location = new Point(459, 159);
            this.timeend.Name = "timeend";
            this.timeend.Size = new Size(158, 20);
            this.timeend.TabIndex = 7;
            // 
            // timestart
            // 
            this.timestart.Format = DateTimePickerFormat.Short;
            this.timestart.Location = new Point(124, 160);
            this.timestart.Name = "timestart";
            this.timestart.Size = new Size(158, 20);
            this.timestart.TabIndex = 6;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new Point(358, 65);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new Size(43, 19);
            this.metroLabel12.TabIndex = 2;
            this.metroLabel12.Text = "Tutor1";
            // 
            // tutor1
            // 
            this.tutor1.FormattingEnabled = true;
            this.tutor1.ItemHeight = 23;
            this.tutor1.Location = new Point(459, 59);
            this.tutor1.Name = "tutor1";
            this.tutor1.Size = new Size(158, 29);
            this.tutor1.TabIndex = 1;
            this.tutor1.UseSelectable = true;
            // 
            // metroLabel13
            // 
            this.metroLabel13.AutoSize = true;
            this.metroLabel13.Location = new Point(358, 95);
            this.metroLabel13.Name = "metroLabel13";
            this.metroLabel13.Size = new Size(45, 19);
            this.metroLabel13.TabIndex = 2;
            this.metroLabel13.Text = "Tutor3";
            // 
            // tutor3
            // 
            this.tutor3.FormattingEnabled = true;
            this.tutor3.ItemHeight = 23;
            this.tutor3.Location = new Point(459, 89);
            this.tutor3.Name = "tutor3";
            this.tutor3.Size = new Size(158, 29);
            this.tutor3.TabIndex = 3;
            this.tutor3.UseSelectable = true;
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new Point(358, 256);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new Size(48, 19);
            this.metroLabel14.TabIndex = 2;
            this.metroLabel14.Text = "Enable";
            // 
            // fgStatus
            // 
            this.fgStatus.AutoSize = true;
            this.fgStatus.Location = new Point(459, 260);
            this.fgStatus.Name = "fgStatus";
            this.fgStatus.Size = new Size(65, 15);
            this.fgStatus.TabIndex = 20;
            this.fgStatus.Text = "Enabled";
            this.fgStatus.UseSelectable = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(23, 191);
            this.label1.Name = "label1";
            this.label1.Size = new Size(71, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Classroom";
            // 
            // classroom
            // 
            this.classroom.DropDownWidth = 200;
            this.classroom.FormattingEnabled = true;
            this.classroom.ItemHeight = 23;
            this.classroom.Location = new Point(124, 186);
            this.classroom.Name = "classroom";
            this.classroom.Size = new Size(158, 29);
            this.classroom.TabIndex = 8;
            this.classroom.UseSelectable = true;
            // 
            // FormCourse_AddnEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(748, 537);
            this.Controls.Add(this.timestart);
            this.Controls.Add(this.timeend);
            this.Controls.Add(this.sat);
            this.Controls.Add(this.fri);
            this.Controls.Add(this.tue);
            this.Controls.Add(this.thur);
            this.Controls.Add(this.fgStatus);
            this.Controls.Add(this.wed);
            this.Controls.Add(this.mon);
            this.Controls.Add(this.sun);
            this.Controls.Add(this.dateend);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.datestart);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.tutor3);
            this.Controls.Add(this.tutor1);
            this.Controls.Add(this.classroom);
            this.Controls.Add(this.tutor2);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.description);
            this.Controls.Add(this.price);
            this.Controls.Add(this.discount);
            this.Controls.Add(this.metroLabel10);
            this.Controls.Add(this.cost);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroLabel11);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.name);
            this.Controls.Add(this.metroLabel8);
            this.Controls.Add(this.metroLabel13);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel12);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Name = "FormCourse_AddnEdit";
            this.Text = "Class - ";
            this.Controls.SetChildIndex(this.savebtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.metroLabel1, 0);
            this.Controls.SetChildIndex(this.metroLabel2, 0);
            this.Controls.SetChildIndex(this.metroLabel7, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.metroLabel12, 0);
            this.Controls.SetChildIndex(this.metroLabel3, 0);
            this.Controls.SetChildIndex(this.metroLabel13, 0);
            this.Controls.SetChildIndex(this.metroLabel8, 0);
            this.Controls.SetChildIndex(this.name, 0);
            this.Controls.SetChildIndex(this.metroLabel9, 0);
            this.Controls.SetChildIndex(this.metroLabel11, 0);
            this.Controls.SetChildIndex(this.metroLabel14, 0);
            this.Controls.SetChildIndex(this.cost, 0);
            this.Controls.SetChildIndex(this.metroLabel10, 0);
            this.Controls.SetChildIndex(this.discount, 0);
            this.Controls.SetChildIndex(this.price, 0);
            this.Controls.SetChildIndex(this.description, 0);
            this.Controls.SetChildIndex(this.metroLabel4, 0);
            this.Controls.SetChildIndex(this.tutor2, 0);
            this.Controls.SetChildIndex(this.classroom, 0);
            this.Controls.SetChildIndex(this.tutor1, 0);
            this.Controls.SetChildIndex(this.tutor3, 0);
            this.Controls.SetChildIndex(this.metroLabel5, 0);
            this.Controls.SetChildIndex(this.datestart, 0);
            this.Controls.SetChildIndex(this.metroLabel6, 0);
            this.Controls.SetChildIndex(this.dateend, 0);
            this.Controls.SetChildIndex(this.sun, 0);
            this.Controls.SetChildIndex(this.mon, 0);
            this.Controls.SetChildIndex(this.wed, 0);
            this.Controls.SetChildIndex(this.fgStatus, 0);
            this.Controls.SetChildIndex(this.thur, 0);
            this.Controls.SetChildIndex(this.tue, 0);
            this.Controls.SetChildIndex(this.fri, 0);
            this.Controls.SetChildIndex(this.sat, 0);
            this.Controls.SetChildIndex(this.timeend, 0);
            this.Controls.SetChildIndex(this.timestart, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
