/*
 * Tests for the classroom list form and its add/edit and search dialogs, driven through the Ui
 * helper with the list's grid checked after each step. xUnit makes a new instance of the class for
 * each test, so the constructor's Ui.ResetDatabase and Dispose's Ui.CloseAll run around every
 * test. Each test opens the list from classroombtn and takes any dialog it opens with Ui.Top.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using Xunit;

namespace ALTENEX.Tests
{
    public class ClassroomTests : IDisposable
    {
        public ClassroomTests()
        {
            Ui.ResetDatabase();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Clicks newbtn on the list, then fills name and a capacity of 12 in the topmost editor.
        /// It does not save, so the caller chooses how saving goes, as TooLongANameAsksToCheckIt
        /// does with a 51-character name.
        /// </summary>
        private static FormClassroom_AddnEdit NewClassroom(FormClassroom list, string name)
        {
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormClassroom_AddnEdit>();
            Ui.Type(editor, "name", name);
            Ui.Type(editor, "capacity", "12");
            return editor;
        }

        [Fact]
        public void NewEditCopyDeleteAndSearchClassrooms()
        {
            var list = Ui.Open<FormClassroom>("classroombtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Click(NewClassroom(list, "Lab 1"), "savebtn");
            // Ui.Headers gives the grid's column headers joined by "|".
            Assert.Equal("Classroom Name|Capacity|Description", Ui.Headers(grid));

            Ui.Select(grid, "Name", "Lab 1");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormClassroom_AddnEdit>();
            Ui.Type(editor, "capacity", "20");
            Ui.Click(editor, "savebtn");

            Ui.Select(grid, "Name", "Lab 1");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormClassroom_AddnEdit>();
            // Only the name is changed, so the copy keeps Lab 1's capacity.
            Ui.Type(copy, "name", "Room 2");
            Ui.Click(copy, "savebtn");
            Assert.Equal(new[] { "Room 2", "Lab 1" }, Ui.Column(grid, "Name"));
            // The copy shows 20, the capacity saved by the edit, not the 12 typed when Lab 1 was
            // created.
            Assert.Equal(new[] { "20", "20" }, Ui.Column(grid, "Capacity"));

            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormClassroom_Search>();
            // Lowercase "lab" must still find "Lab 1", and "Room 2" must drop out of the grid.
            Ui.Type(search, "classroomname", "lab");
            Ui.Click(search, "searchbtn");
            Assert.Equal(new[] { "Lab 1" }, Ui.Column(grid, "Name"));

            Ui.Select(grid, "Name", "Lab 1");
            Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            // After the delete, Room 2, which the search had hidden, is back in the grid, so the
            // delete leaves the list unfiltered.
            Assert.Equal(new[] { "Room 2" }, Ui.Column(grid, "Name"));
        }

        [Fact]
        public void TooLongANameAsksToCheckIt()
        {
            var list = Ui.Open<FormClassroom>("classroombtn");
            var editor = NewClassroom(list, new string('x', 51));
            // Ui.Answering gives the texts of the messages shown while the click runs; here there
            // must be exactly one.
            var messages = Ui.Answering(() => Ui.Click(editor, "savebtn"));
            Assert.Equal(new[] { "Please check the Name input." }, messages);
            // The editor must still be open after the failed save, so the user can correct the
            // name.
            Assert.False(editor.IsDisposed);
        }

        [Fact]
        public void SearchShowsTheClassroomNameTooltip()
        {
            var list = Ui.Open<FormClassroom>("classroombtn");
            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormClassroom_Search>();
            var tooltip = Ui.Get<ToolTip>(search, "tooltip1");
            // The tooltip is read from the control named classroomname_lab, not from the text box.
            Assert.Equal("Classroom Name.", tooltip.GetToolTip(Ui.Get<Control>(search, "classroomname_lab")));
        }
    }
}
