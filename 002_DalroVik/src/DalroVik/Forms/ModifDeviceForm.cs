using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Добавление счетчика вручную: пароль и сетевой адрес (PPPPPAAA), пароль открытия канала и
    /// групповой пароль.
    /// </summary>
    public class ModifDeviceForm : Form
    {
        public ModifDeviceForm(Manager manager)
        {
            MaskedTextBox address = null, channel = null, group = null;
            TableLayoutPanel table = WindowLayout.Dialog(this, "Добавить счетчик", null, () =>
            {
                if (!address.MaskCompleted || !channel.MaskCompleted || !group.MaskCompleted) return false;
                manager.Control.AddDevice(address.Text, channel.Text, channel.Text, group.Text, "", "");
                // Answers reach only the fields of meters in the control's field table.
                manager.Control.SetDeviceField();
                return true;
            });
            AccessRows(table, out address, out channel, out group);
        }

        /// <summary>
        /// The three access inputs, shared with ModifPasswordWindow.
        /// </summary>
        internal static void AccessRows(TableLayoutPanel table, out MaskedTextBox address, out MaskedTextBox channel, out MaskedTextBox group)
        {
            address = WindowLayout.Row(table, "Пароль и адрес", new MaskedTextBox("AAAAA000") { Text = "00000001" });
            channel = WindowLayout.Row(table, "Пароль открытия канала", new MaskedTextBox("AAAAAA") { Text = "000000" });
            group = WindowLayout.Row(table, "Групповой пароль", new MaskedTextBox("AAAAA") { Text = "00000" });
        }
    }
}
