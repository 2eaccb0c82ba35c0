/*
 * Exposes a NumericUpDown through ControlBase, passing the value, bounds and alignment straight to
 * the inner box.
 */
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A number within Minimum..Maximum.</summary>
    public class ControlSpin : ControlBase
    {
        readonly NumericUpDown box = new NumericUpDown();

        public ControlSpin() { Add(box); }

        /// <summary>
        /// Setting a value outside Minimum..Maximum throws, so set the bounds before DataSource.
        /// </summary>
        public decimal DataSource { get { return box.Value; } set { box.Value = value; } }
        public decimal Maximum { get { return box.Maximum; } set { box.Maximum = value; } }
        public decimal Minimum { get { return box.Minimum; } set { box.Minimum = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
    }
}
