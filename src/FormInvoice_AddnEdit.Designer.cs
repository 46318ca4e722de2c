namespace ALTENEX
{
    partial class FormInvoice_AddnEdit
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
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lastnamelab = new MetroFramework.Controls.MetroLabel();
            this.chinamelab = new MetroFramework.Controls.MetroLabel();
            this.tellab = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.firstnamelab = new MetroFramework.Controls.MetroLabel();
            this.preferrednamelab = new MetroFramework.Controls.MetroLabel();
            this.genderlab = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.studentid = new System.Windows.Forms.TextBox();
            this.altstudentnum = new System.Windows.Forms.TextBox();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.coursechoice = new System.Windows.Forms.ComboBox();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel31 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel28 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel41 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel37 = new MetroFramework.Controls.MetroLabel();
            this.label1 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel16 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel40 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel36 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel27 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel26 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel18 = new MetroFramework.Controls.MetroLabel();
            this.dateendlab = new MetroFramework.Controls.MetroLabel();
            this.tutor1lab = new MetroFramework.Controls.MetroLabel();
            this.dayslab = new MetroFramework.Controls.MetroLabel();
            this.datestartlab = new MetroFramework.Controls.MetroLabel();
            this.discountlab = new MetroFramework.Controls.MetroLabel();
            this.pricelab = new MetroFramework.Controls.MetroLabel();
            this.timeendlab = new MetroFramework.Controls.MetroLabel();
            this.costlab = new MetroFramework.Controls.MetroLabel();
            this.tutor2lab = new MetroFramework.Controls.MetroLabel();
            this.timestartlab = new MetroFramework.Controls.MetroLabel();
            this.tutor3lab = new MetroFramework.Controls.MetroLabel();
            this.paymentdate = new MetroFramework.Controls.MetroDateTime();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.invoiceidlab = new MetroFramework.Controls.MetroLabel();
            this.namelab = new MetroFramework.Controls.MetroLabel();
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelbtn
            // 
            this.cancelbtn.TabIndex = 4;
            // 
            // savebtn
            // 
            this.savebtn.TabIndex = 3;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(23, 60);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(69, 19);
            this.metroLabel12.TabIndex = 2;
            this.metroLabel12.Text = "Student ID";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(23, 86);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(126, 19);
            this.metroLabel1.TabIndex = 2;
            this.metroLabel1.Text = "Alt Student Number";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(23, 114);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(132, 19);
            this.metroLabel2.TabIndex = 2;
            this.metroLabel2.Text = "Student Information :";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(23, 139);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(78, 19);
            this.metroLabel3.TabIndex = 2;
            this.metroLabel3.Text = "Last Name :";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(23, 167);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(44, 19);
            this.metroLabel4.TabIndex = 2;
            this.metroLabel4.Text = "姓名 :";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(23, 196);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(71, 19);
            this.metroLabel5.TabIndex = 2;
            this.metroLabel5.Text = "Home Tel :";
            // 
            // lastnamelab
            // 
            this.lastnamelab.AutoSize = true;
            this.lastnamelab.Location = new System.Drawing.Point(201, 139);
            this.lastnamelab.Name = "lastnamelab";
            this.lastnamelab.Size = new System.Drawing.Size(40, 19);
            this.lastnamelab.TabIndex = 2;
            this.lastnamelab.Text = "Label";
            // 
            // chinamelab
            // 
            this.chinamelab.AutoSize = true;
            this.chinamelab.Location = new System.Drawing.Point(201, 167);
            this.chinamelab.Name = "chinamelab";
            this.chinamelab.Size = new System.Drawing.Size(40, 19);
            this.chinamelab.TabIndex = 2;
            this.chinamelab.Text = "Label";
            // 
            // tellab
            // 
            this.tellab.AutoSize = true;
            this.tellab.Location = new System.Drawing.Point(201, 196);
            this.tellab.Name = "tellab";
            this.tellab.Size = new System.Drawing.Size(40, 19);
            this.tellab.TabIndex = 2;
            this.tellab.Text = "Label";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(383, 139);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(80, 19);
            this.metroLabel9.TabIndex = 2;
            this.metroLabel9.Text = "First Name :";
            // 
            // firstnamelab
            // 
            this.firstnamelab.AutoSize = true;
            this.firstnamelab.Location = new System.Drawing.Point(561, 139);
            this.firstnamelab.Name = "firstnamelab";
            this.firstnamelab.Size = new System.Drawing.Size(40, 19);
            this.firstnamelab.TabIndex = 2;
            this.firstnamelab.Text = "Label";
            // 
            // preferrednamelab
            // 
            this.preferrednamelab.AutoSize = true;
            this.preferrednamelab.Location = new System.Drawing.Point(561, 167);
            this.preferrednamelab.Name = "preferrednamelab";
            this.preferrednamelab.Size = new System.Drawing.Size(40, 19);
            this.preferrednamelab.TabIndex = 2;
            this.preferrednamelab.Text = "Label";
            // 
            // genderlab
            // 
            this.genderlab.AutoSize = true;
            this.genderlab.Location = new System.Drawing.Point(561, 196);
            this.genderlab.Name = "genderlab";
            this.genderlab.Size = new System.Drawing.Size(40, 19);
            this.genderlab.TabIndex = 2;
            this.genderlab.Text = "Label";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(383, 167);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(112, 19);
            this.metroLabel14.TabIndex = 2;
            this.metroLabel14.Text = "Preferred Name :";
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(383, 196);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(59, 19);
            this.metroLabel15.TabIndex = 2;
            this.metroLabel15.Text = "Gender :";
            // 
            // studentid
            // 
            this.studentid.Location = new System.Drawing.Point(190, 59);
            this.studentid.Name = "studentid";
            this.studentid.Size = new System.Drawing.Size(164, 20);
            this.studentid.TabIndex = 0;
            this.studentid.Leave += new System.EventHandler(this.studentid_Leave);
            // 
            // altstudentnum
            // 
            this.altstudentnum.Location = new System.Drawing.Point(190, 85);
            this.altstudentnum.Name = "altstudentnum";
            this.altstudentnum.Size = new System.Drawing.Size(164, 20);
            this.altstudentnum.TabIndex = 1;
            this.altstudentnum.Leave += new System.EventHandler(this.altstudentnum_Leave);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Controls.Add(this.coursechoice);
            this.metroPanel1.Controls.Add(this.metroLabel17);
            this.metroPanel1.Controls.Add(this.metroLabel31);
            this.metroPanel1.Controls.Add(this.metroLabel28);
            this.metroPanel1.Controls.Add(this.metroLabel41);
            this.metroPanel1.Controls.Add(this.metroLabel37);
            this.metroPanel1.Controls.Add(this.label1);
            this.metroPanel1.Controls.Add(this.metroLabel16);
            this.metroPanel1.Controls.Add(this.metroLabel40);
            this.metroPanel1.Controls.Add(this.metroLabel36);
            this.metroPanel1.Controls.Add(this.metroLabel27);
            this.metroPanel1.Controls.Add(this.metroLabel19);
            this.metroPanel1.Controls.Add(this.metroLabel26);
            this.metroPanel1.Controls.Add(this.metroLabel18);
            this.metroPanel1.Controls.Add(this.dateendlab);
            this.metroPanel1.Controls.Add(this.namelab);
            this.metroPanel1.Controls.Add(this.tutor1lab);
            this.metroPanel1.Controls.Add(this.dayslab);
            this.metroPanel1.Controls.Add(this.datestartlab);
            this.metroPanel1.Controls.Add(this.discountlab);
            this.metroPanel1.Controls.Add(this.pricelab);
            this.metroPanel1.Controls.Add(this.timeendlab);
            this.metroPanel1.Controls.Add(this.costlab);
            this.metroPanel1.Controls.Add(this.tutor2lab);
            this.metroPanel1.Controls.Add(this.timestartlab);
            this.metroPanel1.Controls.Add(this.tutor3lab);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(23, 230);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(667, 266);
            this.metroPanel1.TabIndex = 2;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // coursechoice
            // 
            this.coursechoice.FormattingEnabled = true;
            this.coursechoice.Location = new System.Drawing.Point(154, 17);
            this.coursechoice.Name = "coursechoice";
            this.coursechoice.Size = new System.Drawing.Size(427, 21);
            this.coursechoice.TabIndex = 3;
            this.coursechoice.SelectedIndexChanged += new System.EventHandler(this.coursechoice_SelectedIndexChanged);
            this.coursechoice.Leave += new System.EventHandler(this.coursechoice_Leave);
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(3, 50);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(121, 19);
            this.metroLabel17.TabIndex = 2;
            this.metroLabel17.Text = "Class Information : ";
            // 
            // metroLabel31
            // 
            this.metroLabel31.AutoSize = true;
            this.metroLabel31.Location = new System.Drawing.Point(360, 137);
            this.metroLabel31.Name = "metroLabel31";
            this.metroLabel31.Size = new System.Drawing.Size(69, 19);
            this.metroLabel31.TabIndex = 2;
            this.metroLabel31.Text = "End Date :";
            // 
            // metroLabel28
            // 
            this.metroLabel28.AutoSize = true;
            this.metroLabel28.Location = new System.Drawing.Point(3, 137);
            this.metroLabel28.Name = "metroLabel28";
            this.metroLabel28.Size = new System.Drawing.Size(75, 19);
            this.metroLabel28.TabIndex = 2;
            this.metroLabel28.Text = "Start Date :";
            // 
            // metroLabel41
            // 
            this.metroLabel41.AutoSize = true;
            this.metroLabel41.Location = new System.Drawing.Point(360, 223);
            this.metroLabel41.Name = "metroLabel41";
            this.metroLabel41.Size = new System.Drawing.Size(43, 19);
            this.metroLabel41.TabIndex = 2;
            this.metroLabel41.Text = "Days :";
            // 
            // metroLabel37
            // 
            this.metroLabel37.AutoSize = true;
            this.metroLabel37.Location = new System.Drawing.Point(360, 193);
            this.metroLabel37.Name = "metroLabel37";
            this.metroLabel37.Size = new System.Drawing.Size(65, 19);
            this.metroLabel37.TabIndex = 2;
            this.metroLabel37.Text = "Discount :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(360, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "End Time :";
            // 
            // metroLabel16
            // 
            this.metroLabel16.AutoSize = true;
            this.metroLabel16.Location = new System.Drawing.Point(3, 19);
            this.metroLabel16.Name = "metroLabel16";
            this.metroLabel16.Size = new System.Drawing.Size(38, 19);
            this.metroLabel16.TabIndex = 2;
            this.metroLabel16.Text = "Class";
            // 
            // metroLabel40
            // 
            this.metroLabel40.AutoSize = true;
            this.metroLabel40.Location = new System.Drawing.Point(3, 223);
            this.metroLabel40.Name = "metroLabel40";
            this.metroLabel40.Size = new System.Drawing.Size(49, 19);
            this.metroLabel40.TabIndex = 2;
            this.metroLabel40.Text = "Price : ";
            // 
            // metroLabel36
            // 
            this.metroLabel36.AutoSize = true;
            this.metroLabel36.Location = new System.Drawing.Point(3, 193);
            this.metroLabel36.Name = "metroLabel36";
            this.metroLabel36.Size = new System.Drawing.Size(42, 19);
            this.metroLabel36.TabIndex = 2;
            this.metroLabel36.Text = "Cost :";
            // 
            // metroLabel27
            // 
            this.metroLabel27.AutoSize = true;
            this.metroLabel27.Location = new System.Drawing.Point(3, 165);
            this.metroLabel27.Name = "metroLabel27";
            this.metroLabel27.Size = new System.Drawing.Size(77, 19);
            this.metroLabel27.TabIndex = 2;
            this.metroLabel27.Text = "Start Time :";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(363, 80);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(56, 19);
            this.metroLabel19.TabIndex = 2;
            this.metroLabel19.Text = "Tutor2 : ";
            // 
            // metroLabel26
            // 
            this.metroLabel26.AutoSize = true;
            this.metroLabel26.Location = new System.Drawing.Point(3, 108);
            this.metroLabel26.Name = "metroLabel26";
            this.metroLabel26.Size = new System.Drawing.Size(56, 19);
            this.metroLabel26.TabIndex = 2;
            this.metroLabel26.Text = "Tutor 3 :";
            // 
            // metroLabel18
            // 
            this.metroLabel18.AutoSize = true;
            this.metroLabel18.Location = new System.Drawing.Point(3, 80);
            this.metroLabel18.Name = "metroLabel18";
            this.metroLabel18.Size = new System.Drawing.Size(58, 19);
            this.metroLabel18.TabIndex = 2;
            this.metroLabel18.Text = "Tutor 1 : ";
            // 
            // dateendlab
            // 
            this.dateendlab.AutoSize = true;
            this.dateendlab.Location = new System.Drawing.Point(538, 137);
            this.dateendlab.Name = "dateendlab";
            this.dateendlab.Size = new System.Drawing.Size(40, 19);
            this.dateendlab.TabIndex = 2;
            this.dateendlab.Text = "Label";
            // 
            // tutor1lab
            // 
            this.tutor1lab.AutoSize = true;
            this.tutor1lab.Location = new System.Drawing.Point(181, 80);
            this.tutor1lab.Name = "tutor1lab";
            this.tutor1lab.Size = new System.Drawing.Size(40, 19);
            this.tutor1lab.TabIndex = 2;
            this.tutor1lab.Text = "Label";
            // 
            // dayslab
            // 
            this.dayslab.AutoSize = true;
            this.dayslab.Location = new System.Drawing.Point(538, 223);
            this.dayslab.Name = "dayslab";
            this.dayslab.Size = new System.Drawing.Size(40, 19);
            this.dayslab.TabIndex = 2;
            this.dayslab.Text = "Label";
            // 
            // datestartlab
            // 
            this.datestartlab.AutoSize = true;
            this.datestartlab.Location = new System.Drawing.Point(181, 137);
            this.datestartlab.Name = "datestartlab";
            this.datestartlab.Size = new System.Drawing.Size(40, 19);
            this.datestartlab.TabIndex = 2;
            this.datestartlab.Text = "Label";
            // 
            // discountlab
            // 
            this.discountlab.AutoSize = true;
            this.discountlab.Location = new System.Drawing.Point(538, 193);
            this.discountlab.Name = "discountlab";
            this.discountlab.Size = new System.Drawing.Size(40, 19);
            this.discountlab.TabIndex = 2;
            this.discountlab.Text = "Label";
            // 
            // pricelab
            // 
            this.pricelab.AutoSize = true;
            this.pricelab.Location = new System.Drawing.Point(181, 223);
            this.pricelab.Name = "pricelab";
            this.pricelab.Size = new System.Drawing.Size(40, 19);
            this.pricelab.TabIndex = 2;
            this.pricelab.Text = "Label";
            // 
            // timeendlab
            // 
            this.timeendlab.AutoSize = true;
            this.timeendlab.Location = new System.Drawing.Point(538, 165);
            this.timeendlab.Name = "timeendlab";
            this.timeendlab.Size = new System.Drawing.Size(40, 19);
            this.timeendlab.TabIndex = 2;
            this.timeendlab.Text = "Label";
            // 
            // costlab
            // 
            this.costlab.AutoSize = true;
            this.costlab.Location = new System.Drawing.Point(181, 193);
            this.costlab.Name = "costlab";
            this.costlab.Size = new System.Drawing.Size(40, 19);
            this.costlab.TabIndex = 2;
            this.costlab.Text = "Label";
            // 
            // tutor2lab
            // 
            this.tutor2lab.AutoSize = true;
            this.tutor2lab.Location = new System.Drawing.Point(541, 80);
            this.tutor2lab.Name = "tutor2lab";
            this.tutor2lab.Size = new System.Drawing.Size(40, 19);
            this.tutor2lab.TabIndex = 2;
            this.tutor2lab.Text = "Label";
            // 
            // timestartlab
            // 
            this.timestartlab.AutoSize = true;
            this.timestartlab.Location = new System.Drawing.Point(181, 165);
            this.timestartlab.Name = "timestartlab";
            this.timestartlab.Size = new System.Drawing.Size(40, 19);
            this.timestartlab.TabIndex = 2;
            this.timestartlab.Text = "Label";
            // 
            // tutor3lab
            // 
            this.tutor3lab.AutoSize = true;
            this.tutor3lab.Location = new System.Drawing.Point(181, 108);
            this.tutor3lab.Name = "tutor3lab";
            this.tutor3lab.Size = new System.Drawing.Size(40, 19);
            this.tutor3lab.TabIndex = 2;
            this.tutor3lab.Text = "Label";
            // 
            // paymentdate
            // 
            this.paymentdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.paymentdate.Location = new System.Drawing.Point(514, 55);
            this.paymentdate.MinimumSize = new System.Drawing.Size(0, 29);
            this.paymentdate.Name = "paymentdate";
            this.paymentdate.Size = new System.Drawing.Size(176, 29);
            this.paymentdate.TabIndex = 5;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(394, 60);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(90, 19);
            this.metroLabel6.TabIndex = 2;
            this.metroLabel6.Text = "Payment Date";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(269, 28);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(76, 19);
            this.metroLabel7.TabIndex = 2;
            this.metroLabel7.Text = "Invoice ID : ";
            // 
            // invoiceidlab
            // 
            this.invoiceidlab.AutoSize = true;
            this.invoiceidlab.Location = new System.Drawing.Point(351, 28);
            this.invoiceidlab.Name = "invoiceidlab";
            this.invoiceidlab.Size = new System.Drawing.Size(40, 19);
            this.invoiceidlab.TabIndex = 2;
            this.invoiceidlab.Text = "Label";
            // 
            // namelab
            // 
            this.namelab.AutoSize = true;
            this.namelab.Location = new System.Drawing.Point(154, 50);
            this.namelab.Name = "namelab";
            this.namelab.Size = new System.Drawing.Size(40, 19);
            this.namelab.TabIndex = 2;
            this.namelab.Text = "Label";
            // 
            // FormInvoice_AddnEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(713, 580);
            this.Controls.Add(this.paymentdate);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.altstudentnum);
            this.Controls.Add(this.studentid);
            this.Controls.Add(this.metroLabel15);
            this.Controls.Add(this.metroLabel5);
            this.Controls.Add(this.metroLabel14);
            this.Controls.Add(this.metroLabel4);
            this.Controls.Add(this.genderlab);
            this.Controls.Add(this.tellab);
            this.Controls.Add(this.preferrednamelab);
            this.Controls.Add(this.chinamelab);
            this.Controls.Add(this.firstnamelab);
            this.Controls.Add(this.lastnamelab);
            this.Controls.Add(this.metroLabel9);
            this.Controls.Add(this.metroLabel3);
            this.Controls.Add(this.metroLabel2);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.invoiceidlab);
            this.Controls.Add(this.metroLabel7);
            this.Controls.Add(this.metroLabel6);
            this.Controls.Add(this.metroLabel12);
            this.Name = "FormInvoice_AddnEdit";
            this.Text = "Invoice - ";
            this.Controls.SetChildIndex(this.savebtn, 0);
            this.Controls.SetChildIndex(this.cancelbtn, 0);
            this.Controls.SetChildIndex(this.metroLabel12, 0);
            this.Controls.SetChildIndex(this.metroLabel6, 0);
            this.Controls.SetChildIndex(this.metroLabel7, 0);
            this.Controls.SetChildIndex(this.invoiceidlab, 0);
            this.Controls.SetChildIndex(this.metroLabel1, 0);
            this.Controls.SetChildIndex(this.metroLabel2, 0);
            this.Controls.SetChildIndex(this.metroLabel3, 0);
            this.Controls.SetChildIndex(this.metroLabel9, 0);
            this.Controls.SetChildIndex(this.lastnamelab, 0);
            this.Controls.SetChildIndex(this.firstnamelab, 0);
            this.Controls.SetChildIndex(this.chinamelab, 0);
            this.Controls.SetChildIndex(this.preferrednamelab, 0);
            this.Controls.SetChildIndex(this.tellab, 0);
            this.Controls.SetChildIndex(this.genderlab, 0);
            this.Controls.SetChildIndex(this.metroLabel4, 0);
            this.Controls.SetChildIndex(this.metroLabel14, 0);
            this.Controls.SetChildIndex(this.metroLabel5, 0);
            this.Controls.SetChildIndex(this.metroLabel15, 0);
            this.Controls.SetChildIndex(this.studentid, 0);
            this.Controls.SetChildIndex(this.altstudentnum, 0);
            this.Controls.SetChildIndex(this.metroPanel1, 0);
            this.Controls.SetChildIndex(this.paymentdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bs1)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel lastnamelab;
        private MetroFramework.Controls.MetroLabel chinamelab;
        private MetroFramework.Controls.MetroLabel tellab;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel firstnamelab;
        private MetroFramework.Controls.MetroLabel preferrednamelab;
        private MetroFramework.Controls.MetroLabel genderlab;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private System.Windows.Forms.TextBox studentid;
        private System.Windows.Forms.TextBox altstudentnum;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private MetroFramework.Controls.MetroLabel metroLabel31;
        private MetroFramework.Controls.MetroLabel metroLabel28;
        private MetroFramework.Controls.MetroLabel metroLabel41;
        private MetroFramework.Controls.MetroLabel metroLabel37;
        private MetroFramework.Controls.MetroLabel label1;
        private MetroFramework.Controls.MetroLabel metroLabel16;
        private MetroFramework.Controls.MetroLabel metroLabel40;
        private MetroFramework.Controls.MetroLabel metroLabel36;
        private MetroFramework.Controls.MetroLabel metroLabel27;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroLabel metroLabel26;
        private MetroFramework.Controls.MetroLabel metroLabel18;
        private MetroFramework.Controls.MetroLabel dateendlab;
        private MetroFramework.Controls.MetroLabel tutor1lab;
        private MetroFramework.Controls.MetroLabel dayslab;
        private MetroFramework.Controls.MetroLabel datestartlab;
        private MetroFramework.Controls.MetroLabel discountlab;
        private MetroFramework.Controls.MetroLabel pricelab;
        private MetroFramework.Controls.MetroLabel timeendlab;
        private MetroFramework.Controls.MetroLabel costlab;
        private MetroFramework.Controls.MetroLabel tutor2lab;
        private MetroFramework.Controls.MetroLabel timestartlab;
        private MetroFramework.Controls.MetroLabel tutor3lab;
        private MetroFramework.Controls.MetroDateTime paymentdate;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel invoiceidlab;
        private System.Windows.Forms.ComboBox coursechoice;
        private MetroFramework.Controls.MetroLabel namelab;
    }
}
