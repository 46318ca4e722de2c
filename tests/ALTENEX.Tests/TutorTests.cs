/*
 * Tests the tutor screens end to end through Ui. Each test starts from a freshly loaded database,
 * opens the tutor list from the main menu and drives the add, edit, copy, search and delete
 * windows. It then checks the list's grid or the database.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using Xunit;

namespace ALTENEX.Tests
{
    public class TutorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the database is reset before every test
        /// and IDs start again, which the fixed IDs asserted below rely on.
        /// </summary>
        public TutorTests()
        {
            Ui.ResetDatabase();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Saves one tutor with a fixed last name and salary; the salary typed as 1234.5 is read
        /// back as the decimal 1234.5.
        /// </summary>
        private static void NewTutor(FormTutor list, string preferredName, string mobile)
        {
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormTutor_AddnEdit>();
            Ui.Type(editor, "lastname", "Chan");
            Ui.Type(editor, "preferredname", preferredName);
            Ui.Type(editor, "mobile", mobile);
            Ui.Type(editor, "salary", "1234.5");
            Ui.Click(editor, "savebtn");
        }

        [Fact]
        public void NewTutorsGetSixDigitIdsAndTheListLeavesOutTheBlankTutor()
        {
            var list = Ui.Open<FormTutor>("tutorbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Assert.Empty(Ui.Column(grid, "Id"));
            NewTutor(list, "Amy", "9123");
            NewTutor(list, "Bob", "9456");
            Assert.Equal("Tutor ID|Last Name|First Name|姓名|Preferred Name|Gender|Status|Married?", Ui.Headers(grid));
            // Amy was saved first and got 000001, so the grid lists the newest tutor first.
            Assert.Equal(new[] { "000002", "000001" }, Ui.Column(grid, "Tutor_Id"));
            using (var db = new ALMEROContext())
            {
                Assert.Equal(1234.5m, db.Tutor.Single(p => p.PreferredName == "Amy").Salary);
            }
        }

        [Fact]
        public void EditCopyDeleteAndSearchTutors()
        {
            var list = Ui.Open<FormTutor>("tutorbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            NewTutor(list, "Amy", "9123");

            Ui.Select(grid, "PreferredName", "Amy");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormTutor_AddnEdit>();
            Ui.Check(editor, "fgmarry", true);
            Ui.Click(editor, "savebtn");
            Assert.Equal(new[] { "Married" }, Ui.Column(grid, "Marry"));

            Ui.Select(grid, "PreferredName", "Amy");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormTutor_AddnEdit>();
            // The copy window already shows the next ID, 000002, before anything is saved.
            Assert.Equal("000002", Ui.Get<Label>(copy, "tutoridlab").Text);
            Ui.Type(copy, "preferredname", "Bea");
            Ui.Type(copy, "mobile", "9777");
            Ui.Click(copy, "savebtn");
            Assert.Equal(new[] { "Bea", "Amy" }, Ui.Column(grid, "PreferredName"));

            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormTutor_Search>();
            // 977 is part of Bea's 9777 but not of Amy's 9123, so the search matches part of a
            // number and filters the list's grid.
            Ui.Type(search, "phonenum", "977");
            Ui.Click(search, "searchbtn");
            Assert.Equal(new[] { "Bea" }, Ui.Column(grid, "PreferredName"));

            Ui.Select(grid, "PreferredName", "Bea");
            var messages = Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            Assert.Equal(new[] { "Are you sure delete Tutor : Bea?" }, messages);
            // The grid showed only Bea before the delete, so seeing Amy again means the delete
            // reloads the whole list.
            Assert.Equal(new[] { "Amy" }, Ui.Column(grid, "PreferredName"));
        }
    }
}
