namespace ALTENEX
{
    partial class FormOther
    {
        /// <summary>
        /// 必需的設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cleanbtn = new System.Windows.Forms.Button();
            this.insert_tutor_btn = new System.Windows.Forms.Button();
            this.insert_student_btn = new System.Windows.Forms.Button();
            this.insert_classroom_btn = new System.Windows.Forms.Button();
            this.escbtn = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.excel_template_btn = new System.Windows.Forms.Button();
            this.backup_btn = new System.Windows.Forms.Button();
            this.restore_btn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.SuspendLayout();
            // 
            // cleanbtn
            // 
            this.cleanbtn.Location = new System.Drawing.Point(23, 63);
            this.cleanbtn.Name = "cleanbtn";
            this.cleanbtn.Size = new System.Drawing.Size(187, 38);
            this.cleanbtn.TabIndex = 1;
            this.cleanbtn.Text = "CLEAN ALL DATA";
            this.cleanbtn.UseVisualStyleBackColor = true;
            this.cleanbtn.Click += new System.EventHandler(this.cleanbtn_Click);
            // 
            // insert_tutor_btn
            // 
            this.insert_tutor_btn.Location = new System.Drawing.Point(216, 63);
            this.insert_tutor_btn.Name = "insert_tutor_btn";
            this.insert_tutor_btn.Size = new System.Drawing.Size(187, 38);
            this.insert_tutor_btn.TabIndex = 2;
            this.insert_tutor_btn.Text = "IMPORT TUTOR";
            this.insert_tutor_btn.UseVisualStyleBackColor = true;
            this.insert_tutor_btn.Click += new System.EventHandler(this.insert_tutor_btn_Click);
            // 
            // insert_student_btn
            // 
            this.insert_student_btn.Location = new System.Drawing.Point(216, 107);
            this.insert_student_btn.Name = "insert_student_btn";
            this.insert_student_btn.Size = new System.Drawing.Size(187, 38);
            this.insert_student_btn.TabIndex = 4;
            this.insert_student_btn.Text = "IMPORT STUDENT";
            this.insert_student_btn.UseVisualStyleBackColor = true;
            this.insert_student_btn.Click += new System.EventHandler(this.insert_student_btn_Click);
            // 
            // insert_classroom_btn
            // 
            this.insert_classroom_btn.Location = new System.Drawing.Point(23, 107);
            this.insert_classroom_btn.Name = "insert_classroom_btn";
            this.insert_classroom_btn.Size = new System.Drawing.Size(187, 38);
            this.insert_classroom_btn.TabIndex = 3;
            this.insert_classroom_btn.Text = "IMPORT CLASSROOM";
            this.insert_classroom_btn.UseVisualStyleBackColor = true;
            this.insert_classroom_btn.Click += new System.EventHandler(this.insert_classroom_btn_Click);
            // 
            // escbtn
            // 
            this.escbtn.Location = new System.Drawing.Point(23, 267);
            this.escbtn.Name = "escbtn";
            this.escbtn.Size = new System.Drawing.Size(380, 38);
            this.escbtn.TabIndex = 0;
            this.escbtn.Text = "EXIT";
            this.escbtn.UseVisualStyleBackColor = true;
            this.escbtn.Click += new System.EventHandler(this.escbtn_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // excel_template_btn
            // 
            this.excel_template_btn.Location = new System.Drawing.Point(23, 151);
            this.excel_template_btn.Name = "excel_template_btn";
            this.excel_template_btn.Size = new System.Drawing.Size(187, 38);
            this.excel_template_btn.TabIndex = 5;
            this.excel_template_btn.Text = "EXCEL TELEPLATE";
            this.excel_template_btn.UseVisualStyleBackColor = true;
            this.excel_template_btn.Click += new System.EventHandler(this.excel_template_btn_Click);
            // 
            // backup_btn
            // 
            this.backup_btn.Location = new System.Drawing.Point(23, 195);
            this.backup_btn.Name = "backup_btn";
            this.backup_btn.Size = new System.Drawing.Size(187, 38);
            this.backup_btn.TabIndex = 6;
            this.backup_btn.Text = "BACKUP DATA";
            this.backup_btn.UseVisualStyleBackColor = true;
            this.backup_btn.Click += new System.EventHandler(this.backup_btn_Click);
            // 
            // restore_btn
            // 
            this.restore_btn.Location = new System.Drawing.Point(216, 195);
            this.restore_btn.Name = "restore_btn";
            this.restore_btn.Size = new System.Drawing.Size(187, 38);
            this.restore_btn.TabIndex = 7;
            this.restore_btn.Text = "RESTORE DATA";
            this.restore_btn.UseVisualStyleBackColor = true;
            this.restore_btn.Click += new System.EventHandler(this.restore_btn_Click);
            // 
            // FormOther
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 329);
            this.Controls.Add(this.escbtn);
            this.Controls.Add(this.restore_btn);
            this.Controls.Add(this.backup_btn);
            this.Controls.Add(this.excel_template_btn);
            this.Controls.Add(this.insert_classroom_btn);
            this.Controls.Add(this.insert_student_btn);
            this.Controls.Add(this.insert_tutor_btn);
            this.Controls.Add(this.cleanbtn);
            this.Name = "FormOther";
            this.Text = "Other";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOther_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button cleanbtn;
        private System.Windows.Forms.Button insert_tutor_btn;
        private System.Windows.Forms.Button insert_student_btn;
        private System.Windows.Forms.Button insert_classroom_btn;
        private System.Windows.Forms.Button escbtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button excel_template_btn;
        private System.Windows.Forms.Button backup_btn;
        private System.Windows.Forms.Button restore_btn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
