// Stand-in for MetroFramework (MetroModernUI), which no registry here serves: a plain Windows
// Forms form with only the members this program sets. No themes, no painting.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        /// <summary>
        /// False gives a fixed border that the user cannot drag to another size.
        /// </summary>
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }
    }
}
