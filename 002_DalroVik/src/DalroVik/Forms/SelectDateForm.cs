/*
 * Dialog for picking the start and end of a power-profile period and whether to take all meters.
 * WindowLayout.Dialog builds the frame with no load step and an accept step that always succeeds.
 * The three properties read the controls live, so they hold the user's choice only once the dialog
 * has closed with OK.
 */
using System;
using System.Windows.Forms;

namespace DalroVik.Forms
{
    /// <summary>
    /// Период чтения профиля мощности и выбор "все счетчики"; значения читаются после OK.
    /// </summary>
    public class SelectDateForm : Form
    {
        DateTimePicker start, end;
        CheckBox all;

        public SelectDateForm(DateTime timeStart, DateTime timeEnd, bool selectAll)
        {
            TableLayoutPanel table = WindowLayout.Dialog(this, "Период профиля мощности", null, () => true);
            start = WindowLayout.Row(table, "С", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = timeStart });
            end = WindowLayout.Row(table, "По", new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm", Value = timeEnd });
            all = WindowLayout.Row(table, "Все счетчики", new CheckBox { Checked = selectAll });
        }

        public DateTime TimeStart { get { return start.Value; } }
        public DateTime TimeEnd { get { return end.Value; } }
        public bool SelectAll { get { return all.Checked; } }
    }
}
