/*
 * Edits how the Manager reaches the meters. The load step shows the current connection type, port
 * name and speed. The accept step checks the typed values before copying them back, and refuses
 * the close when they are bad.
 */
using System.IO.Ports;
using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Сетевые параметры: тип подключения, последовательный порт и скорость. OK переносит их в
    /// manager; сохраняет их вызывающий (manager.Save()).
    /// </summary>
    public class SetupWindow : Form
    {
        public SetupWindow(Manager manager)
        {
            ComboBox type = null, port = null, baud = null;
            TableLayoutPanel table = WindowLayout.Dialog(this, "Сетевые параметры", () =>
            {
                type.SelectedIndex = (int)manager.StateConnect;
                port.Text = manager.serialPortName;
                baud.Text = manager.serialPortBoud.ToString();
            }, () =>
            {
                int speed;
                // A speed that is not a positive integer (for example "96OO" or "0") or an empty
                // port name returns false and leaves the manager untouched.
                if (!int.TryParse(baud.Text, out speed) || speed <= 0 || port.Text == "") return false;
                // The choice order must match the TypeConnect values: "Оптический порт" at index 1
                // becomes (TypeConnect)1.
                manager.StateConnect = (Manager.TypeConnect)type.SelectedIndex;
                manager.serialPortName = port.Text;
                manager.serialPortBoud = speed;
                return true;
            });
            type = WindowLayout.Row(table, "Подключение", WindowLayout.Choice("Интерфейс RS485", "Оптический порт", "Подключение через TCP"));
            port = WindowLayout.Row(table, "Порт", new ComboBox());
            port.Items.AddRange(SerialPort.GetPortNames());
            baud = WindowLayout.Row(table, "Скорость", WindowLayout.Choice("1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200"));
            // An editable drop-down lets the user type a speed not in the list, which is why the
            // accept step parses the text.
            baud.DropDownStyle = ComboBoxStyle.DropDown;
        }
    }
}
