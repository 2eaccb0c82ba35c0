/*
 * A tool window that collects error messages as lines in a list. Each new message stays in view.
 */
using System.Windows.Forms;

namespace DalroVik.Forms
{
    /// <summary>
    /// Сообщения об ошибках, которые главное окно выводит у своего нижнего края.
    /// </summary>
    public class ErrorWindow : BaseWindow
    {
        ListBox list = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true, IntegralHeight = false };

        public ErrorWindow()
        {
            Text = "Ошибки";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(480, 100);
            Controls.Add(list);
        }

        public void AddMessage(string message)
        {
            list.Items.Add(message);
            // Scrolling to the last index keeps the newest message visible after each add.
            list.TopIndex = list.Items.Count - 1;
        }
    }
}
