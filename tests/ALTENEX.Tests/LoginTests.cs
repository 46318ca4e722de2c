/*
 * UI tests for the login form and program start-up, each on a freshly reset database whose single
 * admin user logs in with password admin. Login builds and shows a LoginForm with the name and
 * password typed in. Press calls the protected Control.OnKeyDown through reflection, so key
 * handling is tested without a real keystroke. Start invokes the assembly's entry point for
 * start-up paths that end before any login form stays open. The tests check the messages raised
 * against expected texts and check which forms end up visible or disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALTENEX.DAL;
using ALTENEX.Models;
using Xunit;

namespace ALTENEX.Tests
{
    public class LoginTests : IDisposable
    {
        public LoginTests()
        {
            Ui.ResetDatabase();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static LoginForm Login(string name, string password)
        {
            var login = new LoginForm();
            login.Show();
            Ui.Type(login, "name", name);
            Ui.Type(login, "password", password);
            return login;
        }

        /// <summary>
        /// Starts the program as its Main does, for starts that refuse and end; returns the messages.
        /// </summary>
        private static List<string> Start()
        {
            // Invoke(null, null) works only for a static entry point that takes no parameters;
            // with a different signature Invoke throws instead of starting the program.
            return Ui.Answering(() => typeof(LoginForm).Assembly.EntryPoint.Invoke(null, null));
        }

        private static void Press(Form form, Keys key)
        {
            // OnKeyDown is protected on Control, so it is found with Instance | NonPublic.
            // Invoking it dispatches to the form's override, if there is one, and DoEvents lets
            // forms opened or closed by that handler settle.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }

        [Fact]
        public void AdminLogsInToTheMainMenuAndEscBringsTheLoginBack()
        {
            var login = Login("admin", "admin");
            // Return on the login form logs in with no message, hides the login form and shows the
            // main menu. Escape on the menu then disposes it and shows the login form again.
            Assert.Empty(Ui.Answering(() => Press(login, Keys.Return)));
            Assert.False(login.Visible);
            var menu = Ui.Top<Mainmenu>();
            Assert.True(menu.Visible);
            Press(menu, Keys.Escape);
            Assert.True(menu.IsDisposed);
            Assert.True(login.Visible);
        }

        [Fact]
        public void WrongPasswordAndUnknownUserAreTold()
        {
            var login = Login("admin", "nope");
            // A wrong password keeps the typed user name in place, and an unknown name gets a
            // different message. No main menu is opened in either case.
            Assert.Equal(new[] { "Incorrect Password!" }, Ui.Answering(() => Ui.Click(login, "okbtn")));
            Assert.Equal("admin", Ui.Get<TextBox>(login, "name").Text);
            Ui.Type(login, "name", "ghost");
            Assert.Equal(new[] { "Incorrect User Name!" }, Ui.Answering(() => Ui.Click(login, "okbtn")));
            Assert.True(login.Visible);
            Assert.Null(Ui.Top<Mainmenu>());
        }

        [Fact]
        public void APasswordStoredAsTypedLogsInAndIsThenHashed()
        {
            using (var db = new ALMEROContext())
            {
                // The stored password is overwritten with plain admin. Login still succeeds, and
                // afterwards the stored value differs from admin yet passes checkpassword, so a
                // plain stored password is replaced by a hash on login.
                db.pgUser.Single().Password = "admin";
                db.SaveChanges();
            }
            Assert.Empty(Ui.Answering(() => Ui.Click(Login("admin", "admin"), "okbtn")));
            Assert.NotNull(Ui.Top<Mainmenu>());
            string stored = new ALMEROContext().pgUser.Single().Password;
            Assert.NotEqual("admin", stored);
            Assert.True(PGMScommonservicelib.checkpassword("admin", stored));
        }

        [Fact]
        public void ExitAsksBeforeClosing()
        {
            var login = Login("", "");
            // Escape answered with No leaves the login form open, while escbtn answered with Yes
            // disposes it.
            Assert.Equal(new[] { "Close Program??" }, Ui.Answering(() => Press(login, Keys.Escape), DialogResult.No));
            Assert.True(login.Visible);
            Ui.Answering(() => Ui.Click(login, "escbtn"), DialogResult.Yes);
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void ASecondUserAddedOutsideTheProgramIsRefused()
        {
            using (var db = new ALMEROContext())
            {
                // A second pgUser row written straight to the database makes start-up show a
                // refusal and end without leaving a LoginForm.
                db.pgUser.Add(new pgUser { Name = "intruder", Password = "x" });
                db.SaveChanges();
            }
            Assert.Equal(new[] { "Please do not try to add user by yourself. Thank you!" }, Start());
            Assert.Null(Ui.Top<LoginForm>());
        }

        [Fact]
        public void WithoutItsDatabaseTheProgramSaysSoAndEnds()
        {
            using (var db = new ALMEROContext())
            {
                // The test database is dropped through the context's own connection, so start-up
                // must report the missing database and stop.
                db.Database.ExecuteSqlCommand("DROP DATABASE " + db.Database.Connection.Database);
            }
            Assert.Equal(new[] { "Cannot find Database" }, Start());
            Assert.Null(Ui.Top<LoginForm>());
        }

        [Fact]
        public void AnOlderDatabaseStartsAndANewerOneAsksForTheNewestVersion()
        {
            using (var db = new ALMEROContext())
            {
                // With only the older migration entry in the history, constructing the login form
                // raises no message. Adding a later entry makes the constructor show the update
                // message and dispose the form.
                db.__MigrationHistory.RemoveRange(db.__MigrationHistory);
                db.__MigrationHistory.Add(new __MigrationHistory { MigrationId = "201509020555538_20150902", ContextKey = "ALTENEX.Migrations.Configuration" });
                db.SaveChanges();
            }
            LoginForm login = null;
            Assert.Empty(Ui.Answering(() => login = new LoginForm()));
            Assert.False(login.IsDisposed);

            using (var db = new ALMEROContext())
            {
                db.__MigrationHistory.Add(new __MigrationHistory { MigrationId = "201601010000000_Later", ContextKey = "ALTENEX.Migrations.Configuration" });
                db.SaveChanges();
            }
            var messages = Ui.Answering(() => login = new LoginForm());
            Assert.Equal(new[] { "Please download the most updated version!!!!!!" }, messages);
            Assert.True(login.IsDisposed);
        }

        [Fact]
        public void MenuButtonsOpenTheirScreens()
        {
            // For each screen, the menu button opens it and hides the menu, and Escape on the
            // screen shows the menu again. CloseAll runs before the next screen is tried.
            foreach (var open in new Func<Form>[] { () => Ui.Open<FormUser>("userbtn"), () => Ui.Open<FormTutor>("tutorbtn"),
                () => Ui.Open<FormCourse>("classbtn"), () => Ui.Open<FormClassroom>("classroombtn"), () => Ui.Open<FormStudent>("studentbtn"),
                () => Ui.Open<FormInvoice>("invoicebtn"), () => Ui.Open<FormOther>("otherbtn") })
            {
                var screen = open();
                Assert.True(screen.Visible);
                Assert.False(Ui.Top<Mainmenu>().Visible);
                Press(screen, Keys.Escape);
                Assert.True(Ui.Top<Mainmenu>().Visible);
                Ui.CloseAll();
            }
        }
    }
}
