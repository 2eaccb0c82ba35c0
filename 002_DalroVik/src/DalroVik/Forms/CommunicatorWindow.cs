/*
 * A dialog that loads host and port from manager when shown. On OK it validates them, writes them
 * back and saves the manager's settings.
 */
using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Связь через коммуникаторы: адрес и порт TCP-подключения; OK переносит их в manager и
    /// сохраняет настройки.
    /// </summary>
    public class CommunicatorWindow : BaseWindow
    {
        public CommunicatorWindow(Manager manager)
        {
            // The lambdas capture these variables, not their current null values, so they use the
            // controls assigned below.
            TextBox host = null;
            NumericUpDown port = null;
            TableLayoutPanel table = WindowLayout.Dialog(this, "Связь через коммуникаторы", () =>
            {
                host.Text = manager.TcpHost;
                port.Value = manager.TcpPort;
            }, () =>
            {
                // A blank host or a zero port rejects OK, and nothing is stored or saved.
                if (host.Text.Trim() == "" || port.Value == 0) return false;
                manager.TcpHost = host.Text.Trim();
                manager.TcpPort = (int)port.Value;
                manager.Save();
                return true;
            });
            host = WindowLayout.Row(table, "Адрес", new TextBox());
            port = WindowLayout.Row(table, "Порт", new NumericUpDown { Maximum = 65535 });
        }
    }
}
