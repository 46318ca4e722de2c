/*
 * UI tests for the invoice screens. The constructor resets the database and seeds one student (ID
 * 000001, alt number S-1, first name Tom, home phone 5550123) and two courses: Maths at 300 on Mon
 * and Wed, and Art at 100 on Fri. The course keys are kept in fields, so tests can select a course
 * in the editor's combo box by value and compare it with the StudentCourse and Invoice rows. Each
 * test opens the invoice list from the main menu and drives the add/edit editor through the
 * private helpers. It then checks labels, grid columns, message texts and stored rows, and Dispose
 * calls CloseAll after every test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using ALTENEX.Models;
using Xunit;

namespace ALTENEX.Tests
{
    public class InvoiceTests : IDisposable
    {
        /// <summary>
        /// Database keys of the seeded Maths and Art courses. They are copied from the entities
        /// after SaveChanges, so they only hold real values once the constructor has finished.
        /// </summary>
        private int maths, art;

        public InvoiceTests()
        {
            // The reset runs before the seeding, so the IDs the tests expect, such as 000001 and
            // 000002, are the first ones issued.
            Ui.ResetDatabase();
            using (var db = new ALMEROContext())
            {
                db.Student.Add(new Student { Student_Id = "000001", Alt_StudNum = "S-1", FirstName = "Tom", HomeTel = "5550123", DOB = DateTime.Today, SibDOB1 = DateTime.Today, SibDOB2 = DateTime.Today, TentStartDate = DateTime.Today, StartDate = DateTime.Today, PaymentDate = DateTime.Today });
                var m = new Course { Name = "Maths", Tutor1 = 1, Tutor2 = 1, Tutor3 = 1, Mon = 1, Wed = 1, Price = 300, Status = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = DateTime.Today, TimeEnd = DateTime.Today };
                var a = new Course { Name = "Art", Tutor1 = 1, Tutor2 = 1, Tutor3 = 1, Fri = 1, Price = 100, Status = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = DateTime.Today, TimeEnd = DateTime.Today };
                db.Course.Add(m);
                db.Course.Add(a);
                // One SaveChanges writes all three rows and fills in m.Id and a.Id, which the next
                // two lines copy out while the context is still open.
                db.SaveChanges();
                maths = m.Id;
                art = a.Id;
            }
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Types into a box, then moves on to the next one, as Tab does.
        /// </summary>
        private static void TypeAndLeave(Form form, string name, string text)
        {
            Ui.Type(form, name, text);
            // Moving focus to savebtn takes it out of the text box. DoEvents then lets the
            // resulting leave handling run before the caller asserts on the labels.
            Ui.Get<Control>(form, "savebtn").Focus();
            Application.DoEvents();
        }

        /// <summary>
        /// Opens a blank editor, enters the student ID and leaves the box so the editor looks the
        /// student up, then picks the course by its key. The editor comes back unsaved, so the
        /// caller decides whether to save, cancel or inspect it.
        /// </summary>
        private static FormInvoice_AddnEdit NewInvoice(FormInvoice list, string studentId, int course)
        {
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormInvoice_AddnEdit>();
            TypeAndLeave(editor, "studentid", studentId);
            Ui.Get<ComboBox>(editor, "coursechoice").SelectedValue = course;
            return editor;
        }

        [Fact]
        public void NewInvoiceFindsTheStudentShowsTheCourseAndLinksThem()
        {
            var list = Ui.Open<FormInvoice>("invoicebtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            // The student is typed as "1" although it is stored as 000001; the name label
            // assertion below shows the lookup still finds Tom.
            var editor = NewInvoice(list, "1", maths);
            Assert.Equal("000001", Ui.Get<Label>(editor, "invoiceidlab").Text);
            Assert.Equal("Tom", Ui.Get<Label>(editor, "firstnamelab").Text);
            Assert.Equal("Maths", Ui.Get<Label>(editor, "namelab").Text);
            // Maths has only its Mon and Wed flags set, so the days label joins them as "Mon /
            // Wed", and the price 300 is shown with two decimals.
            Assert.Equal("Mon / Wed", Ui.Get<Label>(editor, "dayslab").Text);
            Assert.Equal("300.00", Ui.Get<Label>(editor, "pricelab").Text);
            Ui.Click(editor, "savebtn");

            // A save that goes through closes the editor, so IsDisposed shows that no check
            // stopped it.
            Assert.True(editor.IsDisposed);
            Assert.Equal("Invoice ID|Student ID|Alt Student Number|Last Name|First Name|姓名|Preferred Name|Gender", Ui.Headers(grid));
            Assert.Equal(new[] { "Tom" }, Ui.Column(grid, "Student_FirstName"));
            using (var db = new ALMEROContext())
            {
                // The save also creates exactly one StudentCourse row linking the student to
                // Maths; Single throws if there are none or several.
                Assert.Equal(maths, db.StudentCourse.Single().CourseId);
            }
        }

        [Fact]
        public void StudentIsFoundByStudentNumberAndWrongInputIsTold()
        {
            var list = Ui.Open<FormInvoice>("invoicebtn");
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormInvoice_AddnEdit>();
            Assert.Equal(new[] { "Please Input Correct Value, it should be some numbers." }, Ui.Answering(() => TypeAndLeave(editor, "studentid", "abc")));
            Assert.Equal(new[] { "Please Input Correct Student ID" }, Ui.Answering(() => TypeAndLeave(editor, "studentid", "99")));
            Ui.Type(editor, "studentid", "");
            Assert.Equal(new[] { "Please Input Correct Student Number" }, Ui.Answering(() => TypeAndLeave(editor, "altstudentnum", "X-9")));
            // Lowercase s-1 still finds the student stored as S-1, so this lookup ignores case.
            TypeAndLeave(editor, "altstudentnum", "s-1");
            Assert.Equal("Tom", Ui.Get<Label>(editor, "firstnamelab").Text);
        }

        [Fact]
        public void SaveRefusesNoStudentNoCourseAndAStudentAlreadyInTheCourse()
        {
            var list = Ui.Open<FormInvoice>("invoicebtn");
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormInvoice_AddnEdit>();
            // Saving with no student entered is refused with a message, and cancelbtn then
            // discards that editor.
            Assert.Equal(new[] { "Please Choose a Student." }, Ui.Answering(() => Ui.Click(editor, "savebtn")));
            Ui.Click(editor, "cancelbtn");

            Ui.Click(NewInvoice(list, "1", maths), "savebtn");
            editor = NewInvoice(list, "000001", maths);
            // The same student, now typed as 000001, entered again for Maths is refused, and the
            // message names the student and the course.
            Assert.Equal(new[] { "Student 1 already in course Maths" }, Ui.Answering(() => Ui.Click(editor, "savebtn")));
            Ui.Click(editor, "cancelbtn");

            using (var db = new ALMEROContext())
            {
                // With every course removed, the combo box has nothing to select, so the last save
                // stops at the missing-course check.
                db.Course.RemoveRange(db.Course);
                db.SaveChanges();
            }
            Ui.Click(list, "newbtn");
            editor = Ui.Top<FormInvoice_AddnEdit>();
            TypeAndLeave(editor, "studentid", "1");
            Assert.Equal(new[] { "Please Choose a Course." }, Ui.Answering(() => Ui.Click(editor, "savebtn")));
        }

        [Fact]
        public void EditMovesTheLinkCopyDeleteAndSearch()
        {
            var list = Ui.Open<FormInvoice>("invoicebtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Click(NewInvoice(list, "1", maths), "savebtn");

            // Saved unchanged, an edit keeps its own link.
            Ui.Select(grid, "Invoice_Id", "000001");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormInvoice_AddnEdit>();
            Assert.Equal(DateTime.Today, Ui.Get<DateTimePicker>(editor, "paymentdate").Value);
            // Saving an edit unchanged raises no message and closes the editor. The Single check
            // below confirms that one link to Maths remains, neither doubled nor dropped.
            Assert.Empty(Ui.Answering(() => Ui.Click(editor, "savebtn")));
            Assert.True(editor.IsDisposed);
            Assert.Equal(maths, new ALMEROContext().StudentCourse.Single().CourseId);

            Ui.Select(grid, "Invoice_Id", "000001");
            Ui.Click(list, "editbtn");
            editor = Ui.Top<FormInvoice_AddnEdit>();
            Assert.Equal("Maths", Ui.Get<Label>(editor, "namelab").Text);
            // Switching the course on edit moves both the StudentCourse link and the invoice's
            // Course_Id to Art, leaving no second link row.
            Ui.Get<ComboBox>(editor, "coursechoice").SelectedValue = art;
            Ui.Click(editor, "savebtn");
            using (var db = new ALMEROContext())
            {
                Assert.Equal(art, db.StudentCourse.Single().CourseId);
                Assert.Equal(art, db.Invoice.Single().Course_Id);
            }

            Ui.Select(grid, "Invoice_Id", "000001");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormInvoice_AddnEdit>();
            // The copy takes the next invoice ID, 000002, while its student and course come from
            // the source invoice, which is now on Art.
            Assert.Equal("000002", Ui.Get<Label>(copy, "invoiceidlab").Text);
            // The copy keeps the source invoice's student and course.
            Assert.Equal("000001", Ui.Get<TextBox>(copy, "studentid").Text);
            Assert.Equal("Tom", Ui.Get<Label>(copy, "firstnamelab").Text);
            Assert.Equal(art, Ui.Get<ComboBox>(copy, "coursechoice").SelectedValue);
            // Saving the copy as it is fails the duplicate check, because the student is already
            // linked to Art; switching the copy to Maths lets it save.
            Assert.Equal(new[] { "Student 1 already in course Art" }, Ui.Answering(() => Ui.Click(copy, "savebtn")));
            Ui.Get<ComboBox>(copy, "coursechoice").SelectedValue = maths;
            Ui.Click(copy, "savebtn");
            // The list grid shows the newest invoice first.
            Assert.Equal(new[] { "000002", "000001" }, Ui.Column(grid, "Invoice_Id"));
            Assert.Equal(new[] { "Tom", "Tom" }, Ui.Column(grid, "Student_FirstName"));

            // Each entry holds the search box name, the typed text and the expected Invoice_Id
            // column joined by "|". ID 2 finds only 000002; TOM matches both invoices despite
            // case; 0123 matches part of 5550123; and art returns both invoices, including 000002,
            // which is on Maths.
            foreach (var search in new[] { new[] { "invoiceid", "2", "000002" }, new[] { "studname", "TOM", "000001|000002" },
                new[] { "studtel", "0123", "000001|000002" }, new[] { "classname", "art", "000001|000002" } })
            {
                Ui.Click(list, "searchbtn");
                var form = Ui.Top<FormInvoice_Search>();
                Ui.Type(form, search[0], search[1]);
                Ui.Click(form, "searchbtn");
                Assert.Equal(search[2], string.Join("|", Ui.Column(grid, "Invoice_Id")));
            }

            Ui.Select(grid, "Invoice_Id", "000002");
            var messages = Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            // The confirmation quotes the selected invoice ID; once it is answered with Yes, only
            // 000001 remains in the grid.
            Assert.Equal(new[] { "Are you sure delete Invoice : 000002?" }, messages);
            Assert.Equal(new[] { "000001" }, Ui.Column(grid, "Invoice_Id"));
        }
    }
}
