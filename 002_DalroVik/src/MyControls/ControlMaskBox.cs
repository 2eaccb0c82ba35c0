using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A value typed through a mask (digits of a limit, a serial number ...).</summary>
    public class ControlMaskBox : ControlBase
    {
        readonly MaskedTextBox box = new MaskedTextBox();

        public ControlMaskBox() { Add(box); }

        public string DataSource { get { return box.Text; } set { box.Text = value; } }
        public string Mask { get { return box.Mask; } set { string text = box.Text; box.Mask = value; box.Text = text; } }
        public bool ReadOnlyData { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
    }
}
