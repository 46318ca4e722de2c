/*
 * Tests the user screens through Ui against a database reset before each test, whose schema seeds
 * one user, admin, with ID 000001 and password admin. Each test opens the user list from the main
 * menu and drives the editor, search and delete windows. It reads the outcome from the grid, from
 * the message boxes answered by Ui.Answering, or from ALMEROContext, where stored passwords are
 * checked only through checkpassword.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ALTENEX.DAL;
using Xunit;

namespace ALTENEX.Tests
{
    public class UserTests : IDisposable
    {
        public UserTests()
        {
            Ui.ResetDatabase();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Fills the new-user editor but does not save, returning it so the caller can check its
        /// ID, add fields, or save and read the messages.
        /// </summary>
        private static FormUser_AddnEdit NewUser(FormUser list, string name, string password, string confirm)
        {
            Ui.Click(list, "newbtn");
            var editor = Ui.Top<FormUser_AddnEdit>();
            Ui.Type(editor, "name", name);
            Ui.Type(editor, "password", password);
            Ui.Type(editor, "confirm_password", confirm);
            return editor;
        }

        [Fact]
        public void NewUserTakesTheNextIdAndShowsInTheList()
        {
            var list = Ui.Open<FormUser>("userbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Assert.Equal("User ID|Name|Post|Level", Ui.Headers(grid));
            var editor = NewUser(list, "mary", "pw", "pw");
            // Admin holds 000001, so the first new user gets 000002 before saving.
            Assert.Equal("000002", Ui.Get<Label>(editor, "userid").Text);
            Ui.Type(editor, "post", "clerk");
            Ui.Click(editor, "savebtn");
            // A successful save disposes the editor and returns to the list, which shows the new
            // user above admin.
            Assert.True(editor.IsDisposed);
            Assert.True(list.Visible);
            Assert.Equal(new[] { "mary", "admin" }, Ui.Column(grid, "Name"));
            using (var db = new ALMEROContext())
            {
                var mary = db.pgUser.Single(p => p.Name == "mary");
                // The password is stored in a form other than as typed, and checkpassword is what
                // matches the plain text against it.
                Assert.NotEqual("pw", mary.Password);
                Assert.True(PGMScommonservicelib.checkpassword("pw", mary.Password));
                Assert.Equal("clerk", mary.Post);
            }
        }

        [Fact]
        public void PasswordMustMatchItsConfirmation()
        {
            var list = Ui.Open<FormUser>("userbtn");
            var editor = NewUser(list, "mary", "pw", "other");
            // No answers are given, so the timer answers the warning with OK.
            var messages = Ui.Answering(() => Ui.Click(editor, "savebtn"));
            Assert.Equal(new[] { "Password and Confirm password are not the same." }, messages);
            Assert.False(editor.IsDisposed);
            using (var db = new ALMEROContext())
            {
                // Only the seeded admin remains, so nothing was written.
                Assert.Equal(1, db.pgUser.Count());
            }
        }

        [Fact]
        public void EditAndCopyUser()
        {
            var list = Ui.Open<FormUser>("userbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Select(grid, "Name", "admin");
            Ui.Click(list, "editbtn");
            var editor = Ui.Top<FormUser_AddnEdit>();
            Assert.Equal("admin", Ui.Get<TextBox>(editor, "name").Text);
            // Both password boxes left empty keep the stored password; a typed one replaces it.
            Ui.Type(editor, "post", "boss");
            Ui.Click(editor, "savebtn");
            // The password is still admin after this save.
            Assert.True(PGMScommonservicelib.checkpassword("admin", new ALMEROContext().pgUser.Single().Password));
            Ui.Select(grid, "Name", "admin");
            Ui.Click(list, "editbtn");
            editor = Ui.Top<FormUser_AddnEdit>();
            Ui.Type(editor, "password", "new");
            Ui.Type(editor, "confirm_password", "new");
            Ui.Click(editor, "savebtn");

            Ui.Select(grid, "Name", "admin");
            Ui.Click(list, "copybtn");
            var copy = Ui.Top<FormUser_AddnEdit>();
            Assert.Equal("000002", Ui.Get<Label>(copy, "userid").Text);
            // The copy carries the post boss saved in the edit above, but gets a new ID.
            Assert.Equal("boss", Ui.Get<TextBox>(copy, "post").Text);
            Ui.Click(copy, "savebtn");
            using (var db = new ALMEROContext())
            {
                Assert.Equal(new[] { "000001", "000002" }, db.pgUser.OrderBy(p => p.Id).Select(p => p.User_Id).ToArray());
                Assert.All(db.pgUser.ToList(), u => Assert.Equal("boss", u.Post));
                // The edit's new password lands on 000001, the record that was edited.
                Assert.True(PGMScommonservicelib.checkpassword("new", db.pgUser.Single(p => p.User_Id == "000001").Password));
            }
        }

        [Fact]
        public void DeleteAsksFirst()
        {
            var list = Ui.Open<FormUser>("userbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            Ui.Select(grid, "Name", "admin");
            // Answering No leaves admin in place; the same delete answered Yes then empties the
            // grid, since admin is the only user.
            var messages = Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.No);
            Assert.Equal(new[] { "Are you sure delete User : admin ?" }, messages);
            Assert.Single(Ui.Column(grid, "Name"));
            Ui.Answering(() => Ui.Click(list, "deletebtn"), DialogResult.Yes);
            Assert.Empty(Ui.Column(grid, "Name"));
        }

        [Fact]
        public void SearchByIdAndName()
        {
            var list = Ui.Open<FormUser>("userbtn");
            var grid = Ui.Get<DataGridView>(list, "metroGrid1");
            var editor = NewUser(list, "mary", "pw", "pw");
            Ui.Click(editor, "savebtn");

            Ui.Click(list, "searchbtn");
            var search = Ui.Top<FormUser_Search>();
            // With both boxes empty the search warns and stays open.
            Assert.Equal(new[] { "Please input information to search." }, Ui.Answering(() => Ui.Click(search, "searchbtn")));
            Ui.Type(search, "username", "nobody");
            Assert.Equal(new[] { "No Record, Please check your input." }, Ui.Answering(() => Ui.Click(search, "searchbtn")));
            Ui.Type(search, "username", "");
            // The name box is cleared so only the ID is searched; typing 2 finds mary's 000002
            // without its leading zeros, and a hit closes the search and filters the list.
            Ui.Type(search, "userid", "2");
            Ui.Click(search, "searchbtn");
            Assert.True(search.IsDisposed);
            Assert.Equal(new[] { "mary" }, Ui.Column(grid, "Name"));
        }
    }
}
