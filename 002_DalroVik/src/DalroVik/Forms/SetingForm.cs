/*
 * Edits three exchange time-outs of the Manager. The dialog's load step copies the manager's
 * values into spin boxes, and its accept step writes them back, saves and always lets the dialog
 * close.
 */
using System.Windows.Forms;
using PG.Counter;

namespace DalroVik.Forms
{
    /// <summary>
    /// Настройки обмена: таймауты ответа, поиска и самотестирования счетчика (мс); OK переносит их
    /// в manager и сохраняет настройки (Save передает таймауты каналу, Channel.Setting).
    /// </summary>
    public class SetingForm : BaseWindow
    {
        public SetingForm(Manager manager)
        {
            // Declared null first because both lambdas capture these variables, not their values.
            // The rows are created afterwards, so the dialog must run the load step only after the
            // constructor finishes.
            NumericUpDown timeOut = null, timeOutFind = null, testTimeOut = null;
            TableLayoutPanel table = WindowLayout.Dialog(this, "Настройки", () =>
            {
                timeOut.Value = manager.TimeOut;
                timeOutFind.Value = manager.TimeOutFind;
                testTimeOut.Value = manager.TestDeviceTimeOut;
            }, () =>
            {
                manager.TimeOut = (int)timeOut.Value;
                manager.TimeOutFind = (int)timeOutFind.Value;
                manager.TestDeviceTimeOut = (int)testTimeOut.Value;
                manager.Save();
                return true;
            });
            // Minimum stays 0, so each time-out is 0..600000 ms (ten minutes); a manager value
            // outside that range would make the load step's Value assignment throw.
            timeOut = WindowLayout.Row(table, "Таймаут ответа", new NumericUpDown { Maximum = 600000 });
            timeOutFind = WindowLayout.Row(table, "Таймаут поиска", new NumericUpDown { Maximum = 600000 });
            testTimeOut = WindowLayout.Row(table, "Таймаут самотестирования", new NumericUpDown { Maximum = 600000 });
        }
    }
}
