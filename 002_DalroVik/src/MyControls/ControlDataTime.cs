using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>
    /// A date or a time; with "Системное время" checked (and shown) it is the computer's clock at the moment it is
    /// read. With the check box hidden, checking it only sets the picker to the clock and the picker stays editable.
    /// </summary>
    public class ControlDataTime : ControlBase
    {
        readonly CheckBox system = new CheckBox { Text = "Системное время" };
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };
        bool shown = true;

        public ControlDataTime()
        {
            Add(system, picker);
            system.CheckedChanged += (s, e) =>
            {
                picker.Enabled = !system.Checked || !shown;
                if (system.Checked) picker.Value = DateTime.Now;
            };
        }

        public DateTime DataSource { get { return UseSytemTime && shown ? DateTime.Now : picker.Value; } set { picker.Value = value; } }
        public string CustomFormat { get { return picker.CustomFormat; } set { picker.CustomFormat = value; } }
        public bool ShowUpDown { get { return picker.ShowUpDown; } set { picker.ShowUpDown = value; } }
        /// <summary>Whether the "Системное время" check box is shown.</summary>
        public bool ShowSystemTime { get { return shown; } set { shown = system.Visible = value; picker.Enabled = !system.Checked || !shown; } }
        public bool UseSytemTime { get { return system.Checked; } set { system.Checked = value; } }
    }
}
