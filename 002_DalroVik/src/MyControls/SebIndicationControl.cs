using System.Drawing;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// The indication modes of a non-ART meter: one Y/N flag per mode (e.g. "NNNNNNNNNNN"),
    /// shown as one check box each, checked for 'Y'.
    /// </summary>
    public class SebIndicationControl : UserControl
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, ForeColor = Color.White };

        public SebIndicationControl() { Controls.Add(panel); }

        public string DataSource
        {
            get
            {
                string flags = "";
                foreach (CheckBox box in panel.Controls) flags += box.Checked ? "Y" : "N";
                return flags;
            }
            set
            {
                panel.Controls.Clear();
                for (int i = 0; i < value.Length; i++)
                    panel.Controls.Add(new CheckBox { Text = (i + 1).ToString(), Checked = value[i] == 'Y', AutoSize = true });
            }
        }
    }
}
