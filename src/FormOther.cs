/*
 * Gives the maintenance window's buttons their work: wiping and reseeding the tables, importing
 * rows from an Excel sheet, opening the template page, and backing up or restoring the database
 * file. The three import buttons all feed commonexcel, which reads the first worksheet row by row,
 * builds one entity per row with the small parsing helpers, and saves each row on its own so a bad
 * row is reported without stopping the rest. The clean, backup and restore handlers send raw SQL
 * through db.Database.ExecuteSqlCommand. openFileDialog1 is shared by the import and restore
 * handlers, so each sets the filter it needs before showing it.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using ALTENEX.Models;
using System.IO;
using OfficeOpenXml;
using MySqlConnector;


namespace ALTENEX
{
    public partial class FormOther : BaseMetroForm
    {
        public FormOther()
        {
            // Creates the buttons and wires their Click events and the form's KeyDown to the
            // handlers below.
            InitializeComponent();
        }

        private void cleanbtn_Click(object sender, EventArgs e)
        {
            // Only a Yes answer goes on; No leaves every table untouched and shows nothing more.
            if (MessageBox.Show("This action cannot rollback, ARE YOU SURE DELETE ALL DATA?", "RESET DATA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // invoice and StudentCourse are emptied first and Course last. The seven
                // statements are sent one at a time, so if one throws, the tables before it are
                // already emptied while the later tables and the two seed rows are not touched.
                var sql_invoice = "TRUNCATE TABLE invoice;";
                var sql_studentcourse = "TRUNCATE TABLE StudentCourse;";
                var sql_classroom = "TRUNCATE TABLE Classroom;";
                var sql_tutor = "TRUNCATE TABLE Tutor;";
                var sql_student = "TRUNCATE TABLE Student;";
                var sql_user = "TRUNCATE TABLE pgUser;";
                var sql_course = "TRUNCATE TABLE Course;";

                try
                {
                    db.Database.ExecuteSqlCommand(sql_invoice);
                    db.Database.ExecuteSqlCommand(sql_studentcourse);
                    db.Database.ExecuteSqlCommand(sql_classroom);
                    db.Database.ExecuteSqlCommand(sql_tutor);
                    db.Database.ExecuteSqlCommand(sql_student);
                    db.Database.ExecuteSqlCommand(sql_user);
                    db.Database.ExecuteSqlCommand(sql_course);

                    // After the wipe a single user is put back: id 000001, name and post admin,
                    // level 9, with its password passed through PGMScommonservicelib.hashpassword.
                    var adminUser = new pgUser
                    {
                        User_Id = "000001",
                        Name = "admin",
                        Password = PGMScommonservicelib.hashpassword("admin"),
                        Post = "admin",
                        Level = 9
                    };

                    // A tutor with Id 0, empty text fields, zero flags and salary, and Status 1 is
                    // added alongside the user; DOB and EnrollmentDate are left unset.
                    var blankTutor = new Tutor
                    {
                        Id = 0,
                        Tutor_Id = "",
                        LastName = "",
                        FirstName = "",
                        ChiName = "",
                        PreferredName = "",
                        HKid = "",
                        fgGender = 0,
                        fgMarry = 0,
                        Address = "",
                        Email = "",
                        Telephone = "",
                        Mobile = "",
                        Salary = 0,
                        Status = 1
                    };

                    // Both entities are marked Added so the single SaveChanges below inserts them
                    // together.
                    db.Entry(adminUser).State = EntityState.Added;
                    db.Entry(blankTutor).State = EntityState.Added;

                    try
                    {
                        db.SaveChanges();
                    }
                    catch (Exception saveEx)
                    {
                        throw saveEx;
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                // Reached only when every truncate and the save succeeded, since any exception
                // leaves the handler before this line.
                MessageBox.Show("ALL DATA ARE DELETED, you can input some new data");
            }
        }

        private void insert_tutor_btn_Click(object sender, EventArgs e)
        {
            // The string picks both the suggested file name and the column layout that commonexcel
            // applies.
            commonexcel("Tutor");
        }


        private void insert_student_btn_Click(object sender, EventArgs e)
        {
            // Student rows need 49 columns in a fixed order; see the Student branch of
            // commonexcel.
            commonexcel("Student");
        }


        private void insert_classroom_btn_Click(object sender, EventArgs e)
        {
            // Classroom rows read only the first three columns: name, capacity and description.
            commonexcel("Classroom");
        }
        /// <summary>
        /// Turns a cell holding an Excel date serial into a DateTime, falling back to today. A
        /// blank cell, a typed date, or a serial with a fraction such as 45000.5 either fails
        /// long.TryParse or leaves 0, so the result is DateTime.Today; a whole serial such as 45000
        /// goes to DateTime.FromOADate and is read as that many days from the OLE Automation base.
        /// </summary>
        private DateTime exceldate2datetime(ExcelRange wsCell)
        {
            long longData = 0;
            var orderDate = DateTime.Today;

            if (wsCell.Text != "")
            {
                long.TryParse(wsCell.Value.ToString(), out longData);

                if (longData != 0)
                {
                    orderDate = DateTime.FromOADate(longData);
                }
            }

            return orderDate;
        }

        /// <summary>
        /// Blank or non-numeric text such as "Y" or "1.5" yields 0, while "1" yields 1, so flag
        /// columns left empty default to 0.
        /// </summary>
        private int excelint2int(string input)
        {
            int output = 0;

            int.TryParse(input, out output);

            return output;
        }

        /// <summary>
        /// Same rule for decimals under the current culture: "12.5" gives 12.5, while blank or
        /// "abc" gives 0.
        /// </summary>
        private decimal exceldecimal2decimal(string input)
        {
            decimal output = 0;

            decimal.TryParse(input, out output);

            return output;
        }

        /// <summary>
        /// Imports every data row of the first worksheet in a chosen .xlsx into the table named by
        /// table_name. Columns are read by position, not by header text, so the sheet must keep the
        /// template's column order; the first used row is skipped as a header.
        /// </summary>
        private void commonexcel(string table_name)
        {
            // The name only pre-fills the dialog; an unknown table_name leaves it blank, and no
            // branch in the loop below matches it.
            if (table_name == "Tutor")
            {
                openFileDialog1.FileName = "tutorTable.xlsx";
            }
            else if (table_name == "Student")
            {
                openFileDialog1.FileName = "studentTable.xlsx";
            }
            else if (table_name == "Classroom")
            {
                openFileDialog1.FileName = "classroomTable.xlsx";
            }
            else
            {
                openFileDialog1.FileName = "";
            }

            // Filter and Multiselect are set on every call because restore_btn_Click changes the
            // same dialog's filter to .bak.
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "Excel |*.xlsx";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string msg_success = "";
                string msg_fail = "";

                using (var package = new ExcelPackage())
                {
                    using (var stream = File.OpenRead(openFileDialog1.FileName))
                    {
                        package.Load(stream);
                        // First() throws if the workbook holds no sheet; any sheets after the
                        // first are ignored.
                        var workSheet = package.Workbook.Worksheets.First();
                        // An empty sheet has no Dimension, and so no rows to import.
                        var noOfRow = workSheet.Dimension?.End.Row ?? 0;
                        var noOfCol = workSheet.Dimension?.End.Column ?? 0;

                        // Example: a sheet used from A1 to N4 gives startRow 1, noOfRow 4 and
                        // noOfCol 14; after the header skip, rows 2 to 4 are imported.
                        var startRow = workSheet.Dimension?.Start.Row ?? 0;
                        //jump header
                        startRow += 1;

                        for (int row_i = startRow; row_i <= noOfRow; row_i++)
                        {
                            // The range's indexer takes sheet-wide addresses, so wsCell[row_i, 3]
                            // below is column C of the current row, and cells past the used area
                            // read as empty text.
                            var wsCell = workSheet.Cells[row_i, 1, row_i, noOfCol]; //from 1st column, and noOfCol

                            if (table_name == "Tutor")
                            {
                                var model = new Tutor
                                {
                                    Id = 0,
                                    Tutor_Id = PGMScommonservicelib.addandremoveMaxcount("Tutor", "ADD", "ADD").ToString("D6"),
                                    LastName = wsCell[row_i, 1].Text,
                                    FirstName = wsCell[row_i, 2].Text,
                                    ChiName = wsCell[row_i, 3].Text,
                                    PreferredName = wsCell[row_i, 4].Text,
                                    HKid = wsCell[row_i, 5].Text,
                                    fgGender = excelint2int(wsCell[row_i, 6].Text),
                                    fgMarry = excelint2int(wsCell[row_i, 7].Text),
                                    DOB = exceldate2datetime(wsCell[row_i, 8]),
                                    Address = wsCell[row_i, 9].Text,
                                    Email = wsCell[row_i, 10].Text,
                                    Telephone = wsCell[row_i, 11].Text,
                                    Mobile = wsCell[row_i, 12].Text,
                                    EnrollmentDate = exceldate2datetime(wsCell[row_i, 13]),
                                    Salary = exceldecimal2decimal(wsCell[row_i, 14].Text),
                                    Status = 1,
                                };

                                // Marked Added here and written by the SaveChanges after the
                                // branches, one row per save.
                                db.Entry(model).State = EntityState.Added;

                            }
                            else if (table_name == "Student")
                            {
                                // Student sheets use 49 columns starting with Alt_StudNum in A.
                                // ExDate1 and ExDate2 keep the raw cell text, while the other date
                                // columns go through exceldate2datetime, so a blank one becomes
                                // today's date. Student_Id is padded like Tutor_Id.
                                var model = new Student
                                {
                                    Student_Id = PGMScommonservicelib.addandremoveMaxcount("Student", "ADD", "ADD").ToString("D6"),
                                    Alt_StudNum = wsCell[row_i, 1].Text,
                                    LastName = wsCell[row_i, 2].Text,
                                    FirstName = wsCell[row_i, 3].Text,
                                    PreferredName = wsCell[row_i, 4].Text,
                                    ChiName = wsCell[row_i, 5].Text,
                                    DOB = exceldate2datetime(wsCell[row_i, 6]),
                                    Nationality = wsCell[row_i, 7].Text,
                                    Language1 = wsCell[row_i, 8].Text,
                                    Language2 = wsCell[row_i, 9].Text,
                                    fgGender = excelint2int(wsCell[row_i, 10].Text),
                                    FaName = wsCell[row_i, 11].Text,
                                    FaOccupation = wsCell[row_i, 12].Text,
                                    FaWorkTel = wsCell[row_i, 13].Text,
                                    FaMobile = wsCell[row_i, 14].Text,
                                    FaEmail = wsCell[row_i, 15].Text,
                                    MumName = wsCell[row_i, 16].Text,
                                    MumOccupation = wsCell[row_i, 17].Text,
                                    MumWorkTel = wsCell[row_i, 18].Text,
                                    MumMobile = wsCell[row_i, 19].Text,
                                    MumEmail = wsCell[row_i, 20].Text,
                                    OtherName = wsCell[row_i, 21].Text,
                                    OtherMobile = wsCell[row_i, 22].Text,
                                    OtherEmail = wsCell[row_i, 23].Text,
                                    HomeTel = wsCell[row_i, 24].Text,
                                    HomeFax = wsCell[row_i, 25].Text,
                                    HomeAddress = wsCell[row_i, 26].Text,
                                    BillingAddress = wsCell[row_i, 27].Text,
                                    fgEmail = excelint2int(wsCell[row_i, 28].Text),
                                    fgExperience = excelint2int(wsCell[row_i, 29].Text),
                                    ExName1 = wsCell[row_i, 30].Text,
                                    ExName2 = wsCell[row_i, 31].Text,
                                    ExDate1 = wsCell[row_i, 32].Text,
                                    ExDate2 = wsCell[row_i, 33].Text,
                                    fgMedical = excelint2int(wsCell[row_i, 34].Text),
                                    fgLearnDiff = excelint2int(wsCell[row_i, 35].Text),
                                    SibName1 = wsCell[row_i, 36].Text,
                                    SibName2 = wsCell[row_i, 37].Text,
                                    SibDOB1 = exceldate2datetime(wsCell[row_i, 38]),
                                    SibDOB2 = exceldate2datetime(wsCell[row_i, 39]),
                                    TentStartDate = exceldate2datetime(wsCell[row_i, 40]),
                                    fgMothernBaby = excelint2int(wsCell[row_i, 41].Text),
                                    fgParentnChild = excelint2int(wsCell[row_i, 42].Text),
                                    fgKindergarten = excelint2int(wsCell[row_i, 43].Text),
                                    fgAM = excelint2int(wsCell[row_i, 44].Text),
                                    AMDetail = wsCell[row_i, 45].Text,
                                    fgPM = excelint2int(wsCell[row_i, 46].Text),
                                    PMDetail = wsCell[row_i, 47].Text,
                                    StartDate = exceldate2datetime(wsCell[row_i, 48]),
                                    PaymentDate = exceldate2datetime(wsCell[row_i, 49]),
                                };

                                db.Entry(model).State = EntityState.Added;
                            }
                            else if (table_name == "Classroom")
                            {
                                // No generated id is set for a classroom; a non-numeric capacity
                                // is stored as 0.
                                var model = new Classroom
                                {
                                    Name = wsCell[row_i, 1].Text,
                                    Capacity = excelint2int(wsCell[row_i, 2].Text),
                                    Description = wsCell[row_i, 3].Text,
                                };

                                db.Entry(model).State = EntityState.Added;
                            }
                            // Saving inside the loop commits each row on its own, so rows saved
                            // before a failure stay in the database whatever happens to later
                            // rows.
                            try
                            {
                                db.SaveChanges();
                                msg_success += "Row " + row_i + " is inserted. \n";
                            }
                            catch (Exception epr)
                            {
                                // epr.ToString() includes the exception type, message and stack
                                // trace, so the failure list can grow long for a big sheet.
                                msg_fail += "Row " + row_i + " cannot be inserted. " + epr.ToString() + "\n";
                                // The refused row leaves the context, so later saves do not try it again.
                                foreach (var refused in db.ChangeTracker.Entries().Where(p => p.State == EntityState.Added).ToList())
                                {
                                    refused.State = EntityState.Detached;
                                }
                            }
                        }
                    }
                }

                // Any failure switches to the full report showing both lists; with no failures
                // only a short notice appears.
                if (msg_fail == "")
                {
                    MessageBox.Show("All records are inserted.");
                }
                else
                {
                    MessageBox.Show("Sucess: \n " + msg_success + "Failed: \n" + msg_fail);
                }
            }
        }

        private void escbtn_Click(object sender, EventArgs e)
        {
            // Close ends the form first; Dispose then releases its controls and, through the
            // designer's Dispose override, the components container.
            this.Close();
            this.Dispose();
        }

        private void excel_template_btn_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address hands it to the shell, which opens it in the
            // default browser; the form does nothing further.
            System.Diagnostics.Process.Start("http://www.scheduler-downloads.example/download.html#excel");
        }

        private void backup_btn_Click(object sender, EventArgs e)
        {
            //https://stackoverflow.com/questions/1721834/backing-up-and-restoring-sql-database-via-c-sharp
            //https://stackoverflow.com/questions/48096227/for-a-mdf-file-generated-how-can-i-create-a-backup-file-and-push-to-another-slq/48096508#48096508

            try
            {
                //get current time info
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "SQL Server database backup files|*.bak";
                saveFileDialog1.Title = "Create Database Backup";
                // The suggested name is today's date as eight digits, year first, and the filter
                // supplies the .bak extension.
                saveFileDialog1.FileName = DateTime.Today.ToString("yyyyMMdd");

                // Cancelling the dialog skips the backup and shows nothing.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    loading loadingfrm = new loading();
                    //set a parameter to link the loading form
                    loadingfrm.calledbyfrom = this;
                    // The loading form is shown before the blocking backup call and closed
                    // after it returns or throws.
                    loadingfrm.Show();
                    // The target file travels as a parameter instead of being spliced into the
                    // SQL. The database is named by the .mdf path under the startup folder, with
                    // any ']' doubled to keep the bracketed identifier intact; on MariaDB the
                    // provider's interceptor backs up the context's own database to that file.
                    try
                    {
                        // DoNotEnsureTransaction stops Entity Framework from wrapping the command
                        // in its own transaction, since BACKUP and RESTORE statements are refused
                        // inside one.
                        db.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction,
                            "backup database [" + Application.StartupPath.Replace("]", "]]") + "\\almero.mdf] to disk=@disk",
                            new MySqlParameter("@disk", saveFileDialog1.FileName));
                    }
                    catch
                    {
                        loadingfrm.Close();
                        loadingfrm.Dispose();
                        throw;
                    }
                    //show backup completed
                    MessageBox.Show("Backup Created Successfully");
                    // The success box is modal, so the loading form stays visible until it is
                    // dismissed.
                    loadingfrm.Close();
                    loadingfrm.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void restore_btn_Click(object sender, EventArgs e)
        {
            //https://stackoverflow.com/questions/31301112/how-to-restore-backup-using-c-sharp-in-sql-server

            try
            {
                // The shared dialog still holds whatever FileName the last import left in it, and
                // this filter stays set until commonexcel resets it.
                openFileDialog1.Filter = "SQL Server database backup files|*.bak";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The confirmation comes after the file is picked; cancelling the dialog or
                    // answering No leaves the database as it is.
                    if (MessageBox.Show("Are you sure to restore data?", "Restore Data", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        loading loadingfrm = new loading();
                        //set a parameter to link the loading form
                        loadingfrm.calledbyfrom = this;
                        loadingfrm.Show();
                        // The batch switches to master first so this connection does not hold the
                        // database being replaced. SINGLE_USER WITH ROLLBACK IMMEDIATE disconnects
                        // other sessions and rolls back their work. REPLACE overwrites the existing
                        // database, FILE = 1 picks the first backup set in the file, and STATS = 10
                        // reports progress every 10 percent. On MariaDB the provider's interceptor
                        // loads the file into the context's own database.
                        try
                        {
                            // The database name is built from the startup folder twice, in the
                            // ALTER and the RESTORE, so both statements target the same database.
                            db.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction,
                                "USE [master]; ALTER DATABASE [" + Application.StartupPath.Replace("]", "]]") + "\\almero.mdf] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; RESTORE DATABASE [" + Application.StartupPath.Replace("]", "]]") + "\\almero.mdf] FROM DISK=@disk WITH FILE = 1, NOUNLOAD, REPLACE, STATS = 10",
                                new MySqlParameter("@disk", openFileDialog1.FileName));
                        }
                        catch
                        {
                            loadingfrm.Close();
                            loadingfrm.Dispose();
                            throw;
                        }
                        //show restore completed
                        MessageBox.Show("Restore Successfully");
                        loadingfrm.Close();
                        loadingfrm.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void FormOther_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; PerformClick routes it through escbtn_Click, so the key and
            // the EXIT button close the form the same way.
            switch (e.KeyCode)
            {
                //esc key = close form
                case Keys.Escape:
                    escbtn.PerformClick();
                    break;
            }
        }
    }
}
