/*
 * UI tests for the student list, its add/edit editor and its search form, on a database reset
 * before each test. NewStudent opens a blank editor and fills in the alternate student number and
 * first name. OnTab switches the editor's tab control so the controls of that page can be used.
 * AddCourse writes a course straight to the database and returns its key, so tests can link
 * students to it through StudentCourse. Tests then save through the UI and check grid columns,
 * messages and stored rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using ALTENEX.Models;
using Xunit;

namespace ALTENEX.Tests
{
    public class StudentTests : IDisposable
    {
        public StudentTests()
        {
            Ui.ResetDatabase();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void OnTab(FormStudent_AddnEdit editor, string tab)
        {
            // The page is looked up by its control name and selected, and DoEvents lets any
            // tab-change handling finish before the caller types into that page.
            Ui.Get<TabControl>(editor, "tabControl1").SelectedTab = Ui.Get<TabPage>(editor, tab);
            Application.DoEvents();
        }

        private static FormStudent_AddnEdit NewStudent(FormStudent list, string number, string firstName)
        {
            // The editor is returned unsaved, so callers can fill further tabs, save or check
            // refusals.
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormStudent_AddnEdit>();
            Ui.Type(editor, "alt_studnum", number);
            Ui.Type(editor, "firstname", firstName);
            return editor;
        }

        private static int AddCourse(string name)
        {
            using (var db = new ALMEROContext())
            {
                var course = new Course { Name = name, Tutor1 = 1, Tutor2 = 1, Tutor3 = 1, Status = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = DateTime.Today, TimeEnd = DateTime.Today };
                db.Course.Add(course);
                db.SaveChanges();
                // Id is filled in by SaveChanges and read here while the context is still open.
                return course.Id;
            }
        }

        [Fact]
        public void NewStudentSavesEveryTab()
        {
            var list = Ui.Open<FormStudent>("studentbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            var editor = NewStudent(list, "S-1", "Tom");
            // The first student is shown ID 000001 in the editor before any save.
            Assert.Equal("000001", Ui.Get<Label>(editor, "studentlab").Text);
            OnTab(editor, "tabPage1");
            var dob = Ui.Get<DateTimePicker>(editor, "dob");
            dob.Focus();
            dob.Value = new DateTime(2015, 3, 4);
            // Gender value 1 appears in the list grid as Male.
            Ui.Get<ComboBox>(editor, "fggender").SelectedValue = 1;
            Ui.Type(editor, "hometel", "2345 6789");
            OnTab(editor, "tabPage2");
            Ui.Type(editor, "faname", "Dad");
            OnTab(editor, "tabPage3");
            Ui.Type(editor, "exname1", "Kinder");
            // Checking the fgam box is stored as the integer 1 in fgAM.
            Ui.Check(editor, "fgam", true);
            Ui.Click(editor, "savebtn");

            // The header string fixes the list grid's column order and captions, including the
            // Chinese name column.
            Assert.Equal("Student ID|Alt Student Number|Last Name|First Name|姓名|Preferred Name|Gender", Ui.Headers(grid));
            Assert.Equal(new[] { "Male" }, Ui.Column(grid, "Gender"));
            using (var db = new ALMEROContext())
            {
                var tom = db.Student.Single();
                Assert.Equal(new DateTime(2015, 3, 4), tom.DOB);
                Assert.Equal("2345 6789", tom.HomeTel);
                Assert.Equal("Dad", tom.FaName);
                Assert.Equal("Kinder", tom.ExName1);
                Assert.Equal(1, tom.fgAM);
            }
        }

        [Fact]
        public void ARepeatedStudentNumberIsRefused()
        {
            var list = Ui.Open<FormStudent>("studentbtn");
            Ui.Click(NewStudent(list, "S-1", "Tom"), "savebtn");
            var editor = NewStudent(list, "S-1", "Ann");
            var messages = Ui.Answering(() => Ui.Click(editor, "savebtn"));
            // A repeated alternate number S-1 is refused, and the editor stays open so the number
            // can be changed.
            Assert.Equal(new[] { "Please input a different Student Number." }, messages);
            Assert.False(editor.IsDisposed);
        }

        [Fact]
        public void EditShowsTheStudentsClassesAndCopyKeepsTheFamily()
        {
            var list = Ui.Open<FormStudent>("studentbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            var first = NewStudent(list, "S-1", "Tom");
            OnTab(first, "tabPage2");
            Ui.Type(first, "faname", "Dad");
            Ui.Click(first, "savebtn");
            int courseId = AddCourse("Maths");
            using (var db = new ALMEROContext())
            {
                // The link is added directly in the database so the test covers how the editor
                // displays classes rather than how they are assigned.
                db.StudentCourse.Add(new StudentCourse { StudentId = db.Student.Single().Id, CourseId = courseId });
                db.SaveChanges();
            }

            Ui.Select(grid, "FirstName", "Tom");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormStudent_AddnEdit>();
            OnTab(editor, "tabPage4");
            var classes = Ui.Get<DataGridView>(editor, "metroGrid1");
            // The class grid on tabPage4 lists Maths, and Tutor1_Name is blank even though the
            // course's Tutor1 is 1.
            Assert.Equal(new[] { "Maths" }, Ui.Column(classes, "Name"));
            Assert.Equal("Course Name|Date Start|Date End|From|End|Price|Status|Tutor1|Tutor2|Tutor3", Ui.Headers(classes));
            Assert.Equal(new[] { "" }, Ui.Column(classes, "Tutor1_Name"));
            Ui.Type(editor, "lastname", "Lee");
            Ui.Click(editor, "savebtn");

            Ui.Select(grid, "FirstName", "Tom");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormStudent_AddnEdit>();
            // The copy gets the next ID, 000002, and keeps the family fields, so Sue is saved with
            // FaName Dad while Tom keeps the last name Lee set on edit.
            Assert.Equal("000002", Ui.Get<Label>(copy, "studentlab").Text);
            Ui.Type(copy, "alt_studnum", "S-2");
            Ui.Type(copy, "firstname", "Sue");
            Ui.Click(copy, "savebtn");
            using (var db = new ALMEROContext())
            {
                Assert.Equal("Lee", db.Student.Single(p => p.FirstName == "Tom").LastName);
                Assert.Equal("Dad", db.Student.Single(p => p.FirstName == "Sue").FaName);
            }
            // The grid lists the newest student first: Sue, then Tom.
            Assert.Equal(new[] { "Sue", "Tom" }, Ui.Column(grid, "FirstName"));

            Ui.Select(grid, "FirstName", "Sue");
            var messages = Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            // The confirmation quotes the student ID; once it is answered with Yes, only Tom
            // remains.
            Assert.Equal(new[] { "Are you sure delete Student ID : 000002?" }, messages);
            Assert.Equal(new[] { "Tom" }, Ui.Column(grid, "FirstName"));
        }

        [Fact]
        public void SearchByIdNumberNameTelephoneAndClass()
        {
            var list = Ui.Open<FormStudent>("studentbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Click(NewStudent(list, "S-1", "Tom"), "savebtn");
            Ui.Click(NewStudent(list, "T-2", "Ann"), "savebtn");
            int courseId = AddCourse("Maths");
            using (var db = new ALMEROContext())
            {
                db.StudentCourse.Add(new StudentCourse { StudentId = db.Student.Single(p => p.FirstName == "Ann").Id, CourseId = courseId });
                db.Student.Single(p => p.FirstName == "Tom").HomeTel = "5550123";
                db.SaveChanges();
            }
            // Each entry holds the search box name, the typed text and the single first name
            // expected. ID 2 finds only Ann (000002), and S- matches only S-1. Lowercase an still
            // finds Ann, so case is ignored. 0123 matches part of Tom's 5550123, and mat finds Ann
            // through her Maths link.
            foreach (var search in new[] { new[] { "studid", "2", "Ann" }, new[] { "studnum", "S-", "Tom" },
                new[] { "studname", "an", "Ann" }, new[] { "studtel", "0123", "Tom" }, new[] { "classname", "mat", "Ann" } })
            {
                Ui.Click(list, "searchbtn");
                var form = Ui.Top<FormStudent_Search>();
                Ui.Type(form, search[0], search[1]);
                Ui.Click(form, "searchbtn");
                Assert.Equal(new[] { search[2] }, Ui.Column(grid, "FirstName"));
            }
        }
    }
}
