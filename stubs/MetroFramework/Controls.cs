// Stand-in for MetroFramework (MetroModernUI), which no registry here serves: each control is a
// thin subclass of its Windows Forms counterpart with only the members this program sets.
// No themes, no painting.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroButton : Button
    {
        /// <summary>
        /// Whether the control can take the focus.
        /// </summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroLabel : Label
    {
    }

    public class MetroGrid : DataGridView
    {
    }

    public class MetroComboBox : ComboBox
    {
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroCheckBox : CheckBox
    {
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroDateTime : DateTimePicker
    {
    }

    /// <summary>
    /// A panel; the scrollbar settings are kept but the standard scrollbars are drawn.
    /// </summary>
    public class MetroPanel : Panel
    {
        public bool HorizontalScrollbarBarColor { get; set; }
        public bool HorizontalScrollbarHighlightOnWheel { get; set; }
        public int HorizontalScrollbarSize { get; set; }
        public bool VerticalScrollbarBarColor { get; set; }
        public bool VerticalScrollbarHighlightOnWheel { get; set; }
        public int VerticalScrollbarSize { get; set; }
    }
}
