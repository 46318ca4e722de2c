/*
 * Tests for the course list form and its add/edit and search dialogs, driven through the Ui helper
 * against a freshly reset database. Before each test the constructor adds three tutors, Zoe and
 * Amy with Status 1 and Old with Status 0, and one classroom named Lab. The tests then check the
 * editor's combo box contents, the grid columns and the stored Course rows. Dispose closes every
 * form after each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using ALTENEX.Models;
using Xunit;

namespace ALTENEX.Tests
{
    public class CourseTests : IDisposable
    {
        public CourseTests()
        {
            Ui.ResetDatabase();
            using (var db = new ALMEROContext())
            {
                db.Tutor.Add(new Tutor { PreferredName = "Zoe", FirstName = "Zoe", Status = 1, DOB = DateTime.Today, EnrollmentDate = DateTime.Today });
                db.Tutor.Add(new Tutor { PreferredName = "Amy", FirstName = "Amy", Status = 1, DOB = DateTime.Today, EnrollmentDate = DateTime.Today });
                // Old has Status 0 and so must not appear among the tutor choices.
                db.Tutor.Add(new Tutor { PreferredName = "Old", FirstName = "Old", Status = 0, DOB = DateTime.Today, EnrollmentDate = DateTime.Today });
                db.Classroom.Add(new Classroom { Name = "Lab", Capacity = 8 });
                db.SaveChanges();
            }
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void NewCourseWithTutorsClassroomDaysAndTimes()
        {
            var list = Ui.Open<FormCourse>("classbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormCourse_AddnEdit>();
            var tutor1 = Ui.Get<ComboBox>(editor, "tutor1");
            // Enabled tutors by preferred name; the blank tutor stands for "none".
            Assert.Equal(new[] { "", "Amy", "Zoe" }, tutor1.Items.Cast<Tutor>().Select(t => t.PreferredName));
            var classroom = Ui.Get<ComboBox>(editor, "classroom");
            Assert.Equal(new[] { "Lab" }, classroom.Items.Cast<Classroom>().Select(c => c.Name));
            classroom.SelectedIndex = 0;
            Ui.Type(editor, "name", "Maths");
            Ui.Type(editor, "price", "300");
            Ui.Check(editor, "mon", true);
            Ui.Check(editor, "wed", true);
            tutor1.SelectedIndex = 1;
            Ui.Get<DateTimePicker>(editor, "timestart").Focus();
            Ui.Get<DateTimePicker>(editor, "timestart").Value = DateTime.Today.AddHours(15.5);
            Ui.Click(editor, "savebtn");

            // Ui.Headers gives the grid's column headers joined by "|"; the data columns are read
            // by name below, such as Tutor1_Name and Status_s.
            Assert.Equal("Course Name|Date Start|Date End|From|End|Cost|Discount|Price|Status|Tutor1|Tutor2|Tutor3|Classroom", Ui.Headers(grid));
            Assert.Equal(new[] { "Amy" }, Ui.Column(grid, "Tutor1_Name"));
            // Tutor2 was never chosen, so its name shows empty.
            Assert.Equal(new[] { "" }, Ui.Column(grid, "Tutor2_Name"));
            Assert.Equal(new[] { "Lab" }, Ui.Column(grid, "Classroom_Name"));
            Assert.Equal(new[] { "15:30" }, Ui.Column(grid, "TimeStart_s"));
            using (var db = new ALMEROContext())
            {
                var course = db.Course.Single();
                // Only mon and wed were checked, so the stored flags for Mon, Tue and Wed are 1, 0
                // and 1.
                Assert.Equal(new[] { 1, 0, 1 }, new[] { course.Mon, course.Tue, course.Wed });
                Assert.Equal(300m, course.Price);
                // fgStatus was never touched, so a new course is stored with Status 1.
                Assert.Equal(1, course.Status);
            }

            // Tutor2 and Tutor3, left as they opened, are the blank tutor: the class is found by Tutor1.
            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormCourse_Search>();
            Ui.Type(search, "tutorname", "amy");
            // Ui.Answering gives the messages shown during the click, and the search must show
            // none.
            Assert.Empty(Ui.Answering(() => Ui.Click(search, "searchbtn")));
            Assert.Equal(new[] { "Maths" }, Ui.Column(grid, "Name"));
        }

        [Fact]
        public void EditCopyDeleteAndSearchCourses()
        {
            using (var db = new ALMEROContext())
            {
                int amy = db.Tutor.Single(t => t.PreferredName == "Amy").Id;
                // Maths has Amy as Tutor1. Both seeded courses use 1 for the tutor slots they
                // leave unset, and Art uses it for Tutor1 as well.
                db.Course.Add(new Course { Name = "Maths", Tutor1 = amy, Tutor2 = 1, Tutor3 = 1, Status = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = DateTime.Today, TimeEnd = DateTime.Today });
                db.Course.Add(new Course { Name = "Art", Tutor1 = 1, Tutor2 = 1, Tutor3 = 1, Status = 1, DateStart = DateTime.Today, DateEnd = DateTime.Today, TimeStart = DateTime.Today, TimeEnd = DateTime.Today });
                db.SaveChanges();
            }
            var list = Ui.Open<FormCourse>("classbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");

            Ui.Select(grid, "Name", "Art");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormCourse_AddnEdit>();
            Ui.Check(editor, "fgStatus", false);
            Ui.Click(editor, "savebtn");
            // Unchecking fgStatus gives Art "Disabled" in Status_s, while Maths, still enabled,
            // shows an empty string.
            Assert.Equal(new[] { "Disabled", "" }, Ui.Column(grid, "Status_s"));

            Ui.Select(grid, "Name", "Maths");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormCourse_AddnEdit>();
            Assert.Equal("Maths", Ui.Get<TextBox>(copy, "name").Text);
            // The copy opens with the source's name and Tutor1 already filled in.
            Assert.Equal("Amy", Ui.Get<ComboBox>(copy, "tutor1").Text);
            Ui.Type(copy, "name", "Maths 2");
            Ui.Click(copy, "savebtn");
            Assert.Equal(new[] { "Maths 2", "Art", "Maths" }, Ui.Column(grid, "Name"));

            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormCourse_Search>();
            Ui.Type(search, "tutorname", "amy");
            Ui.Click(search, "searchbtn");
            // The copy kept Amy as Tutor1, so the tutor search finds both Maths and Maths 2.
            Assert.Equal(new[] { "Maths", "Maths 2" }, Ui.Column(grid, "Name"));

            Ui.Click(list, "searchbtn");
            search = Ui.Top<FormCourse_Search>();
            // Uppercase "ART" must find "Art".
            Ui.Type(search, "coursename", "ART");
            Ui.Click(search, "searchbtn");
            Assert.Equal(new[] { "Art" }, Ui.Column(grid, "Name"));

            Ui.Select(grid, "Name", "Art");
            var messages = Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            // The confirmation names the course being deleted; answering Yes removes it.
            Assert.Equal(new[] { "Are you sure delete Course : Art?" }, messages);
            Assert.Equal(new[] { "Maths 2", "Maths" }, Ui.Column(grid, "Name"));

            // With no row selected, EDIT, COPY and DELETE do nothing.
            Ui.Select(grid, "Name", "none");
            Assert.Empty(Ui.Answering(() => { Ui.Click(list, "editbtn"); Ui.Click(list, "copybtn"); Ui.Click(list, "deletebtn"); }));
            // Ui.Top gives null here, so EDIT and COPY must not have opened an editor.
            Assert.Null(Ui.Top<FormCourse_AddnEdit>());
            Assert.Equal(new[] { "Maths 2", "Maths" }, Ui.Column(grid, "Name"));
        }
    }
}
