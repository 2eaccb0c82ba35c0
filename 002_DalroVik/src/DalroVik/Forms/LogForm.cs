using System.Windows.Forms;
using PG.NetKernel;

namespace DalroVik.Forms
{
    /// <summary>
    /// Протокол обмена: сообщения Log.Message, собираемые таймером, пока программа работает.
    /// </summary>
    public class LogForm : BaseWindow
    {
        ListBox list = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true, IntegralHeight = false };
        Timer timer = new Timer { Interval = 250, Enabled = true };

        public LogForm(Form owner)
        {
            Owner = owner;
            Text = "Протокол обмена";
            ClientSize = new System.Drawing.Size(640, 360);
            Controls.Add(list);
            timer.Tick += (s, e) => Fetch();
            Disposed += (s, e) => timer.Dispose();
        }

        /// <summary>
        /// Set before Close at exit: then the window really closes instead of hiding.
        /// </summary>
        public bool IsClose
        {
            get { return isClose; }
            set { isClose = value; }
        }

        void Fetch()
        {
            StdLogger.LogMes message;
            while (Log.Messages.Fetch(out message))
                if (message != null)
                    list.Items.Add(message.message);
            // The oldest lines go once there are more than 1000.
            while (list.Items.Count > 1000)
                list.Items.RemoveAt(0);
        }
    }
}
