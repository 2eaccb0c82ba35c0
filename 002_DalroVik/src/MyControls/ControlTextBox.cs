/*
 * Exposes a TextBox through ControlBase, forwarding text, casing, length, editability and
 * alignment to it. ButtonName works on the base's button instead.
 */
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A text value (or, with the text box disabled, just a command button).</summary>
    public class ControlTextBox : ControlBase
    {
        readonly TextBox box = new TextBox();

        public ControlTextBox() { Add(box); }

        public string DataSource { get { return box.Text; } set { box.Text = value; } }
        public string ButtonName { get { return button.Text; } set { button.Text = value; } }
        public CharacterCasing CharacterCasing { get { return box.CharacterCasing; } set { box.CharacterCasing = value; } }
        /// <summary>
        /// False disables only the text box, so the base's button stays usable.
        /// </summary>
        public bool EnableTextBox { get { return box.Enabled; } set { box.Enabled = value; } }
        /// <summary>
        /// A value of 0 lets the TextBox take its largest allowed length.
        /// </summary>
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public bool ReadOnlyData { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
    }
}
