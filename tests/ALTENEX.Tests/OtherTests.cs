/*
 * UI tests for the FormOther maintenance screen: wiping all data, importing classrooms, tutors and
 * students from Excel workbooks, and backup and restore. The constructor resets the database and
 * creates a temporary folder named with a new GUID. Dispose closes the forms and deletes that
 * folder recursively. Workbook uses EPPlus to write the .xlsx files given to the import buttons,
 * and the backup file goes into the same folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using ALTENEX.Models;
using OfficeOpenXml;
using Xunit;

namespace ALTENEX.Tests
{
    public class OtherTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder, and
        /// Dispose deletes it along with everything inside.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "altenex-tests-" + Guid.NewGuid().ToString("N"));

        public OtherTests()
        {
            Ui.ResetDatabase();
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Ui.CloseAll();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Writes a workbook whose first sheet has a header row and then the given rows.
        /// </summary>
        private string Workbook(string name, params object[][] rows)
        {
            string file = Path.Combine(folder, name);
            using (var package = new ExcelPackage())
            {
                var sheet = package.Workbook.Worksheets.Add("Sheet1");
                // Header labels run from Column 1 to the length of the first row, so a later row
                // longer than the first has data under an unlabelled column.
                for (int c = 1; c <= rows[0].Length; c++)
                {
                    sheet.Cells[1, c].Value = "Column " + c;
                }
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        // EPPlus cells are 1-based and row 1 holds the header, so data row r goes
                        // to sheet row r + 2; rows[0][0], for example, lands in A2.
                        sheet.Cells[r + 2, c + 1].Value = rows[r][c];
                    }
                }
                package.SaveAs(new FileInfo(file));
            }
            return file;
        }

        [Fact]
        public void CleanAllDataLeavesAdminAbleToLogIn()
        {
            using (var db = new ALMEROContext())
            {
                db.pgUser.Add(new pgUser { User_Id = "000002", Name = "mary", Password = "pw" });
                db.Classroom.Add(new Classroom { Name = "Lab" });
                db.SaveChanges();
            }
            var other = Ui.Open<FormOther>("otherbtn");
            // The confirmation and the completion message are expected in that order, with the
            // confirmation answered Yes.
            var messages = Ui.Answering(() => Ui.Click(other, "cleanbtn"), DialogResult.Yes);
            Assert.Equal(new[] { "This action cannot rollback, ARE YOU SURE DELETE ALL DATA?", "ALL DATA ARE DELETED, you can input some new data" }, messages);
            using (var db = new ALMEROContext())
            {
                // After the wipe, admin is the only user and has a hashed password, and the tutor
                // with Id 1 is back; the added user mary and the classroom are gone.
                Assert.Equal(new[] { "admin" }, db.pgUser.Select(p => p.Name).ToArray());
                Assert.NotEqual("admin", db.pgUser.Single().Password);
                Assert.Equal(1, db.Tutor.Single().Id);
                Assert.Empty(db.Classroom);
            }
            var login = new LoginForm();
            login.Show();
            Ui.Type(login, "name", "admin");
            Ui.Type(login, "password", "admin");
            // Logging in as admin/admin afterwards shows the recreated password hash matches.
            Assert.Empty(Ui.Answering(() => Ui.Click(login, "okbtn")));
            Assert.False(login.Visible);
        }

        [Fact]
        public void ImportTutorsStudentsAndClassrooms()
        {
            var other = Ui.Open<FormOther>("otherbtn");
            // A refused row leaves nothing behind for the rows and imports after it.
            string classrooms = Workbook("classrooms.xlsx", new object[] { "Lab", 12, "Science" }, new object[] { new string('x', 60), 5, "" }, new object[] { "Hall", 30, "" });
            // Row numbers in the message are sheet rows. The 60-character name on data row 2 is
            // reported as Row 3, between Lab (Row 2) and Hall (Row 4), and only Lab and Hall are
            // stored.
            var messages = Ui.Answering(() => Ui.Click(other, "insert_classroom_btn"), classrooms);
            Assert.StartsWith("Sucess: \n Row 2 is inserted. \nRow 4 is inserted. \nFailed: \nRow 3 cannot be inserted.", messages.Single());
            // Amy's row has numbers in the date and money columns, while Bob's leaves several of
            // them blank; both rows still import.
            string tutors = Workbook("tutors.xlsx",
                new object[] { "Chan", "Amy", "陳", "Amy", "A1", 0, 1, 42000, "Addr", "a@x", "2345", "9123", 43000, 15000 },
                new object[] { "Lee", "Bob", "李", "Bob", "B2", 1, 0, "", "Addr", "b@x", "2346", "9124", "", "" });
            Assert.Equal(new[] { "All records are inserted." }, Ui.Answering(() => Ui.Click(other, "insert_tutor_btn"), tutors));
            // One student row of 49 cells: S-1 in the first, Tom in the third, the serial number
            // 40000 in the sixth, and every other cell blank.
            string students = Workbook("students.xlsx", Enumerable.Range(1, 49).Select(c => c == 1 ? (object)"S-1" : c == 3 ? "Tom" : c == 6 ? (object)40000 : "").ToArray());
            Assert.Equal(new[] { "All records are inserted." }, Ui.Answering(() => Ui.Click(other, "insert_student_btn"), students));

            using (var db = new ALMEROContext())
            {
                // Tutor Id 1 is left out because it is already there after the reset. The imported
                // tutors get IDs 000001 and 000002 in row order.
                Assert.Equal(new[] { "000001", "000002" }, db.Tutor.Where(p => p.Id != 1).OrderBy(p => p.Id).Select(p => p.Tutor_Id).ToArray());
                var amy = db.Tutor.Single(p => p.FirstName == "Amy");
                // The numeric 42000 cell is read as an Excel serial date through
                // DateTime.FromOADate, and the salary comes from the last cell, 15000.
                Assert.Equal(DateTime.FromOADate(42000), amy.DOB);
                Assert.Equal(15000m, amy.Salary);
                Assert.Equal(new[] { "Lab", "Hall" }, db.Classroom.OrderBy(p => p.Id).Select(p => p.Name).ToArray());
                var tom = db.Student.Single();
                Assert.Equal("000001", tom.Student_Id);
                Assert.Equal("Tom", tom.FirstName);
                Assert.Equal(DateTime.FromOADate(40000), tom.DOB);
            }
            Ui.Click(other, "escbtn");
            var tutorList = Ui.Open<FormTutor>("tutorbtn");
            // The tutor list shows Bob before Amy, the later insert first.
            Assert.Equal(new[] { "Bob", "Amy" }, Ui.Column(Ui.Get<DataGridView>(tutorList, "metroGrid1"), "PreferredName"));
        }

        [Fact]
        public void RestoreBringsBackWhatTheBackupHeld()
        {
            using (var db = new ALMEROContext())
            {
                // ChiName is given Chinese text before the backup, so the restore check also
                // covers non-ASCII data.
                db.Tutor.Single().ChiName = "陳大文";
                db.SaveChanges();
            }
            var other = Ui.Open<FormOther>("otherbtn");
            string file = Path.Combine(folder, "almero.bak");
            // The backup is written into the temporary folder and must be non-empty.
            Assert.Equal(new[] { "Backup Created Successfully" }, Ui.Answering(() => Ui.Click(other, "backup_btn"), file));
            Assert.True(new FileInfo(file).Length > 0);

            using (var db = new ALMEROContext())
            {
                db.pgUser.Single().Password = "changed";
                db.Tutor.Single().ChiName = "李";
                db.SaveChanges();
            }
            // The password and the Chinese name are changed after the backup. The restore must
            // bring back both backed-up values: admin checks out again and the first name returns.
            var messages = Ui.Answering(() => Ui.Click(other, "restore_btn"), file, DialogResult.Yes);
            Assert.Equal(new[] { "Are you sure to restore data?", "Restore Successfully" }, messages);
            using (var db = new ALMEROContext())
            {
                Assert.True(PGMScommonservicelib.checkpassword("admin", db.pgUser.Single().Password));
                Assert.Equal("陳大文", db.Tutor.Single().ChiName);
            }
        }
    }
}
