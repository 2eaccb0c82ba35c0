using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A choice out of a fixed list.</summary>
    public class ControlComboBox : ControlBase
    {
        readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };

        public ControlComboBox() { Add(box); }

        public string[] DataSource
        {
            get { var items = new string[box.Items.Count]; box.Items.CopyTo(items, 0); return items; }
            set { box.Items.Clear(); box.Items.AddRange(value); }
        }
        public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }
        /// <summary>The text of the selected item, "" when none is selected.</summary>
        public string SelectItem { get { return box.SelectedIndex < 0 ? "" : (string)box.SelectedItem; } }
        public bool ReadOnlyData { get { return !box.Enabled; } set { box.Enabled = !value; } }
    }
}
