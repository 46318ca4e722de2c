/*
 * Main menu that opens each management form and hides itself while that form runs. Each button
 * handler builds its target form and passes it to showform, which stores this menu in the child's
 * calledbyform, hides the menu and shows the child. Pressing Escape goes through the ESC button,
 * so both close the menu the same way.
 */
using System;
using System.Windows.Forms;

namespace ALTENEX
{
    public partial class Mainmenu : BaseMetroForm
    {
        public Mainmenu()
        {
            // This runs before the visibility changes below because the buttons exist only after
            // InitializeComponent. The event and bus buttons are then hidden, and their click
            // handlers stay empty.
            InitializeComponent();

            //暂时隐藏功能
            eventbtn.Visible = false;
            busbtn.Visible = false;
        }

        private void userbtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormUser(null);
            showform(form2);
        }

        private void tutorbtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormTutor(null);
            showform(form2);
        }

        private void classbtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormCourse(null);
            showform(form2);
        }

        private void classroombtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormClassroom(null);
            showform(form2);
        }

        private void invoicebtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormInvoice(null);
            showform(form2);
        }

        private void eventbtn_Click(object sender, EventArgs e)
        {
        }

        private void busbtn_Click(object sender, EventArgs e)
        {
        }

        private void studentbtn_Click(object sender, EventArgs e)
        {
            var form2 = new FormStudent(null);
           showform(form2);
        }

        private void otherbtn_Click(object sender, EventArgs e)
        {
            // The shared db is disposed before FormOther is built. FormOther takes no argument,
            // while the other forms are passed null.
            db.Dispose();
            var form2 = new FormOther();
            showform(form2);
        }

        //子界面键入
        private void showform(BaseMetroForm form1)
        {
            // Both overloads follow the same steps. The loading window is shown and closed before
            // the child appears, and the menu is hidden rather than closed so the child can reach
            // it through calledbyform.
            loading w = new loading();
            w.Show();
            form1.calledbyform = this;
            this.Hide();
            w.Close(); w.Dispose();
            form1.Show();
        }

        private void showform(BaseMetroForm1 form1)
        {
            loading w = new loading();
            w.Show();
            form1.calledbyform = this;
            this.Hide();
            w.Close(); w.Dispose();
            form1.Show();
        }

        private void escbtn_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        private void Mainmenu_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape reuses the ESC button's handler, so the menu is closed and then
                    // disposed.
                    escbtn.PerformClick();
                    break;
            }
        }
    }
}
