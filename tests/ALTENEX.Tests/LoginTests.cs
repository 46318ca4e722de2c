using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ALTENEX.Tests
{
    public class LoginTests
    {
        public LoginTests()
        {
            Ui.ResetDatabase();
        }

        [Fact]
        public void AdminLogsInToTheMainMenu()
        {
            var login = new LoginForm();
            login.Show();
            Ui.Type(login, "name", "admin");
            Ui.Type(login, "password", "admin");
            var messages = Ui.Answering(() => Ui.Click(login, "okbtn"));
            Assert.Empty(messages);
            Assert.False(login.Visible);
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is Mainmenu && f.Visible);
        }
    }
}
