/*
 * Borderless, always-on-top wait window with one centred label; when calledbyfrom is set before it
 * loads, it centres itself on that window instead of the screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALTENEX
{
    /// <summary>
    /// Small please-wait window shown while a long step runs; calledbyfrom is the window it
    /// is shown over.
    /// </summary>
    public class loading : Form
    {
        public Form calledbyfrom;

        public loading()
        {
            var label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = "Loading, please wait ...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(label);
            this.ClientSize = new Size(220, 60);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TopMost = true;
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            if (calledbyfrom != null)
            {
                // Centred by halving the size difference: an 800 by 600 owner at (100, 50) puts
                // this 220 by 60 window at (390, 320).
                this.Location = new Point(calledbyfrom.Left + (calledbyfrom.Width - Width) / 2, calledbyfrom.Top + (calledbyfrom.Height - Height) / 2);
            }
        }
    }
}
