using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Доступ к счетчику: пароли и адрес выбранного счетчика, которые хранит программа (в счетчик
    /// они не записываются).
    /// </summary>
    public class ModifPasswordWindow : Form
    {
        public ModifPasswordWindow(Manager manager)
        {
            MaskedTextBox address = null, channel = null, group = null;
            Device device = manager.Control.SelectDevice;
            TableLayoutPanel table = WindowLayout.Dialog(this, "Доступ к счетчику", () =>
            {
                if (device == null) return;
                address.Text = device.PasswordAndAddress;
                channel.Text = device.PasswordOpenChannel;
                group.Text = device.PasswordWriteGroup;
            }, () =>
            {
                if (device == null || !address.MaskCompleted || !channel.MaskCompleted || !group.MaskCompleted) return false;
                device.Set_Adress(address.Text, channel.Text, group.Text);
                // The fields are keyed by address and password, so they are keyed anew.
                device.SetParametrs();
                manager.Control.SetDeviceField();
                return true;
            });
            ModifDeviceForm.AccessRows(table, out address, out channel, out group);
        }
    }
}
