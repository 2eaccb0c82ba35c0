using System;
using System.Windows.Forms;

namespace MyControls
{
    /// <summary>A date or a time; with "Системное время" checked it is the computer's clock at the moment it is read.</summary>
    public class ControlDataTime : ControlBase
    {
        readonly CheckBox system = new CheckBox { Text = "Системное время" };
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Custom };

        public ControlDataTime()
        {
            Add(system, picker);
            system.CheckedChanged += (s, e) =>
            {
                picker.Enabled = !system.Checked;
                if (system.Checked) picker.Value = DateTime.Now;
            };
        }

        public DateTime DataSource { get { return UseSytemTime ? DateTime.Now : picker.Value; } set { picker.Value = value; } }
        public string CustomFormat { get { return picker.CustomFormat; } set { picker.CustomFormat = value; } }
        public bool ShowUpDown { get { return picker.ShowUpDown; } set { picker.ShowUpDown = value; } }
        /// <summary>Whether the "Системное время" check box is shown.</summary>
        public bool ShowSystemTime { get { return system.Visible; } set { system.Visible = value; } }
        public bool UseSytemTime { get { return system.Checked; } set { system.Checked = value; } }
    }
}
