using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalroVik.Forms;
using Meter;
using PG.Counter;
using Xunit;

/// <summary>
/// The real main window under Xvfb on the stand-in meter line (in-process, free port on 127.0.0.1): the test writes
/// the program's settings file (TCP, that host and port) before MainForm creates its Manager, then runs the jobs
/// through the menu items, buttons and cells the designer wires, answering the window's dialogs as a user does.
/// </summary>
public class MainFormTests : IDisposable
{
    protected readonly Line line = new Line("127.0.0.1", 0);
    protected readonly MainForm form;

    public MainFormTests()
    {
        File.WriteAllText(Manager.SettingsFile, "TypeConnect=TCP\nTcpHost=127.0.0.1\nTcpPort=" + line.Port + "\nTimeOutFind=20\n");
        form = new MainForm();
        form.Show();
        Pump(300);
    }

    public void Dispose()
    {
        Get<Manager>("manager").ServiceStop();
        // Mono's finalizer of an undisposed owned window lays out its (gone) owner: dispose every window here.
        foreach (Form f in form.OwnedForms.Concat(Application.OpenForms.Cast<Form>()).Append(form).Distinct().ToList())
        {
            f.Dispose();
        }

        line.Stop();
        File.Delete(Manager.SettingsFile);
    }

    protected T Get<T>(string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    protected ControlDevice Control { get { return Get<Manager>("manager").Control; } }

    /// <summary>Runs the window's message loop for ms</summary>
    protected static void Pump(int ms)
    {
        for (int end = Environment.TickCount + ms; Environment.TickCount < end; Thread.Sleep(5))
        {
            Application.DoEvents();
        }
    }

    /// <summary>Runs the message loop until done holds (the exchange has ended), at most 20 s</summary>
    protected static void WaitFor(Func<bool> done)
    {
        for (int end = Environment.TickCount + 20000; !done() && Environment.TickCount < end; Thread.Sleep(10))
        {
            Application.DoEvents();
        }

        Assert.True(done());
    }

    /// <summary>Once ready holds, presses the button with this text in the window's modal dialog (a message box)</summary>
    protected static void Answer(string button, Func<bool> ready)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            Button b = dialog == null || !ready() ? null : Buttons(dialog).FirstOrDefault(x => x.Text == button);
            if (b != null)
            {
                timer.Dispose();
                b.PerformClick();
            }
        };
        timer.Start();
    }

    static System.Collections.Generic.IEnumerable<Button> Buttons(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => x is Button b ? new[] { b } : Buttons(x));
    }

    protected static object[] Column(DataGridView grid, string column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
    }

    /// <summary>J1: Счетчики → Поиск; OK in "Желаете остановить поиск?" once the line's two meters with the read password 00000 answered</summary>
    protected void Search()
    {
        Answer("OK", () => Control.CountDevice == 2);
        Get<ToolStripMenuItem>("поискToolStripMenuItem").PerformClick();
        DataGridView grid = Get<DataGridView>("dataGridView1");
        WaitFor(() => grid.RowCount == 2 && Column(grid, "Column_SoftVersion").All(v => v != null));
    }

    [Fact]
    public void SearchListsTheLineMetersWithTheirAddressesInTheFirstGrid()
    {
        Search();
        DataGridView grid = Get<DataGridView>("dataGridView1");
        Assert.Equal(new[] { "00000001", "00000002" }, Control.Devices.Select(d => d.PasswordAndAddress));
        Assert.Equal(new object[] { "20200001", "20200002" }, Column(grid, "Column_PlantNamber"));
        Assert.Equal(new object[] { line.Meters[0].TypeName, line.Meters[1].TypeName }, Column(grid, "Column_Counter"));
        Assert.Equal(new object[] { "1.05", "1.05" }, Column(grid, "Column_SoftVersion"));
    }
}
