using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Режимы индикации, прочитанные из счетчика: по циклу строка из 16 признаков, последний
    /// символ - первый параметр цикла (как в закладке "Режимы индикации").
    /// </summary>
    public class ViewIndicationForm : BaseWindow
    {
        System.Windows.Forms.DataGridView grid;

        public ViewIndicationForm(Manager manager)
        {
            grid = WindowLayout.Grid(this, "Режимы индикации");
            grid.Columns.Add("Column_Indication", "Параметры индикации");
            grid.DefaultCellStyle.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 10);
        }

        public void UpdateView(Device device)
        {
            grid.Rows.Clear();
            foreach (ItemIndication item in device.Indication.ListResult)
                grid.Rows[grid.Rows.Add(item.ResultBin)].HeaderCell.Value = "Цикл " + (item.IndexCircle + 1);
            // A meter without cycles (not ART) answers one indication string.
            if (device.Indication.ListResult.Count == 0)
                foreach (string value in device.Indication.ListValueRead)
                    grid.Rows.Add(value);
            Text = "Режимы индикации - " + device.DeviceName + " № " + device.SerialNumber;
        }
    }
}
