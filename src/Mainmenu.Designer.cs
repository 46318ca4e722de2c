using System;

namespace ALTENEX
{
    partial class Mainmenu
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MetroFramework.Controls.MetroButton userbtn;
        private MetroFramework.Controls.MetroButton tutorbtn;
        private MetroFramework.Controls.MetroButton classbtn;
        private MetroFramework.Controls.MetroButton classroombtn;
        private MetroFramework.Controls.MetroButton studentbtn;
        private MetroFramework.Controls.MetroButton busbtn;
        private MetroFramework.Controls.MetroButton eventbtn;
        private MetroFramework.Controls.MetroButton invoicebtn;
        private MetroFramework.Controls.MetroButton escbtn;
        private MetroFramework.Controls.MetroButton otherbtn;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.userbtn = new MetroFramework.Controls.MetroButton();
            this.tutorbtn = new MetroFramework.Controls.MetroButton();
            this.classbtn = new MetroFramework.Controls.MetroButton();
            this.classroombtn = new MetroFramework.Controls.MetroButton();
            this.studentbtn = new MetroFramework.Controls.MetroButton();
            this.busbtn = new MetroFramework.Controls.MetroButton();
            this.eventbtn = new MetroFramework.Controls.MetroButton();
            this.invoicebtn = new MetroFramework.Controls.MetroButton();
            this.escbtn = new MetroFramework.Controls.MetroButton();
            this.otherbtn = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // 
            // userbtn
            // 
            this.userbtn.Location = new System.Drawing.Point(23, 78);
            this.userbtn.Name = "userbtn";
            this.userbtn.Size = new System.Drawing.Size(117, 45);
            this.userbtn.TabIndex = 0;
            this.userbtn.Text = "ADMIN";
            this.userbtn.UseSelectable = true;
            this.userbtn.Click += new System.EventHandler(this.userbtn_Click);
            // 
            // tutorbtn
            // 
            this.tutorbtn.Location = new System.Drawing.Point(146, 78);
            this.tutorbtn.Name = "tutorbtn";
            this.tutorbtn.Size = new System.Drawing.Size(117, 45);
            this.tutorbtn.TabIndex = 1;
            this.tutorbtn.Text = "TUTOR";
            this.tutorbtn.UseSelectable = true;
            this.tutorbtn.Click += new System.EventHandler(this.tutorbtn_Click);
            // 
            // classbtn
            // 
            this.classbtn.Location = new System.Drawing.Point(269, 78);
            this.classbtn.Name = "classbtn";
            this.classbtn.Size = new System.Drawing.Size(117, 45);
            this.classbtn.TabIndex = 2;
            this.classbtn.Text = "CLASS";
            this.classbtn.UseSelectable = true;
            this.classbtn.Click += new System.EventHandler(this.classbtn_Click);
            // 
            // classroombtn
            // 
            this.classroombtn.Location = new System.Drawing.Point(392, 78);
            this.classroombtn.Name = "classroombtn";
            this.classroombtn.Size = new System.Drawing.Size(117, 45);
            this.classroombtn.TabIndex = 3;
            this.classroombtn.Text = "CLASSROOM";
            this.classroombtn.UseSelectable = true;
            this.classroombtn.Click += new System.EventHandler(this.classroombtn_Click);
            // 
            // studentbtn
            // 
            this.studentbtn.Location = new System.Drawing.Point(146, 129);
            this.studentbtn.Name = "studentbtn";
            this.studentbtn.Size = new System.Drawing.Size(117, 45);
            this.studentbtn.TabIndex = 5;
            this.studentbtn.Text = "STUDENT";
            this.studentbtn.UseSelectable = true;
            this.studentbtn.Click += new System.EventHandler(this.studentbtn_Click);
            // 
            // busbtn
            // 
            this.busbtn.Location = new System.Drawing.Point(146, 180);
            this.busbtn.Name = "busbtn";
            this.busbtn.Size = new System.Drawing.Size(117, 45);
            this.busbtn.TabIndex = 6;
            this.busbtn.Text = "SCHOOL BUS";
            this.busbtn.UseSelectable = true;
            this.busbtn.Click += new System.EventHandler(this.busbtn_Click);
            // 
            // eventbtn
            // 
            this.eventbtn.Location = new System.Drawing.Point(23, 180);
            this.eventbtn.Name = "eventbtn";
            this.eventbtn.Size = new System.Drawing.Size(117, 45);
            this.eventbtn.TabIndex = 5;
            this.eventbtn.Text = "EVENT";
            this.eventbtn.UseSelectable = true;
            this.eventbtn.Click += new System.EventHandler(this.eventbtn_Click);
            // 
            // invoicebtn
            // 
            this.invoicebtn.Location = new System.Drawing.Point(23, 129);
            this.invoicebtn.Name = "invoicebtn";
            this.invoicebtn.Size = new System.Drawing.Size(117, 45);
            this.invoicebtn.TabIndex = 4;
            this.invoicebtn.Text = "INVOICE";
            this.invoicebtn.UseSelectable = true;
            this.invoicebtn.Click += new System.EventHandler(this.invoicebtn_Click);
            // 
            // escbtn
            // 
            this.escbtn.Location = new System.Drawing.Point(392, 341);
            this.escbtn.Name = "escbtn";
            this.escbtn.Size = new System.Drawing.Size(117, 45);
            this.escbtn.TabIndex = 7;
            this.escbtn.Text = "ESC";
            this.escbtn.UseSelectable = true;
            this.escbtn.Click += new System.EventHandler(this.escbtn_Click);
            // 
            // otherbtn
            // 
            this.otherbtn.Location = new System.Drawing.Point(269, 129);
            this.otherbtn.Name = "otherbtn";
            this.otherbtn.Size = new System.Drawing.Size(117, 45);
            this.otherbtn.TabIndex = 6;
            this.otherbtn.Text = "OTHER";
            this.otherbtn.UseSelectable = true;
            this.otherbtn.Click += new System.EventHandler(this.otherbtn_Click);
            // 
            // Mainmenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 409);
            this.Controls.Add(this.escbtn);
            this.Controls.Add(this.otherbtn);
            this.Controls.Add(this.studentbtn);
            this.Controls.Add(this.busbtn);
            this.Controls.Add(this.eventbtn);
            this.Controls.Add(this.invoicebtn);
            this.Controls.Add(this.classroombtn);
            this.Controls.Add(this.classbtn);
            this.Controls.Add(this.tutorbtn);
            this.Controls.Add(this.userbtn);
            this.Name = "Mainmenu";
            this.Resizable = false;
            this.Text = "Main Menu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Mainmenu_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
