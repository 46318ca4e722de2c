using System.Windows.Forms;
using MetroFramework.Forms;
using ALTENEX.DAL;

namespace ALTENEX
{
    /// <summary>
    /// Base of every window: its own database context, and the window that opened it. A window
    /// that opens another hides itself and hands itself over as calledbyform; when the opened
    /// window closes, its opener shows again.
    /// </summary>
    public class BaseMetroForm : MetroForm
    {
        protected ALMEROContext db = new ALMEROContext();

        public BaseMetroForm calledbyform;

        public BaseMetroForm()
        {
            // The windows' KeyDown handlers (Enter, Esc) see the keys typed in their controls.
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (calledbyform != null && !calledbyform.IsDisposed)
            {
                calledbyform.Show();
            }
        }
    }
}
