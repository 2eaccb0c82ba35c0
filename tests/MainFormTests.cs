using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DalroVik.Forms;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>
/// The real main window under Xvfb on the stand-in meter line (in-process, free port on 127.0.0.1): the test writes
/// the program's settings file (TCP, that host and port) before MainForm creates its Manager, then runs the jobs
/// through the menu items, buttons and cells the designer wires, answering the window's dialogs as a user does.
/// </summary>
public partial class MainFormTests : IDisposable
{
    readonly Line line = new Line("127.0.0.1", 0);
    readonly MainForm form;
    static readonly string data = AppDomain.CurrentDomain.BaseDirectory + "Data" + Path.DirectorySeparatorChar;
    /// <summary>The texts of the message boxes the window showed, in turn</summary>
    readonly List<string> said = new List<string>();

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

    T Get<T>(string name)
    {
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    ControlDevice Control { get { return Get<Manager>("manager").Control; } }

    DataGridView Grid(string name)
    {
        return Get<DataGridView>(name);
    }

    /// <summary>Runs the window's message loop for ms</summary>
    static void Pump(int ms)
    {
        for (int end = Environment.TickCount + ms; Environment.TickCount < end; Thread.Sleep(5))
        {
            Application.DoEvents();
        }
    }

    /// <summary>Runs the message loop until done holds, at most 30 s</summary>
    static void WaitFor(Func<bool> done)
    {
        for (int end = Environment.TickCount + 30000; !done() && Environment.TickCount < end; Thread.Sleep(10))
        {
            Application.DoEvents();
        }

        Assert.True(done());
    }

    /// <summary>Waits for the exchange the job started to end (queue sent, transceiver no longer running) and for its view</summary>
    void Exchange()
    {
        Pump(100);
        WaitFor(() => Get<Manager>("manager").EvoTransceiver.States != TransceiverStates.Run && SendQueuePacks.Count == 0);
        Pump(400);
    }

    /// <summary>Clicks a menu item or button of the window as the designer wires it</summary>
    void Click(string name)
    {
        object c = typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        if (c is ToolStripItem item)
        {
            item.PerformClick();
        }
        else if (c is Button button)
        {
            button.PerformClick();
        }
        else
        {
            Buttons((Control)c).First().PerformClick();   // the send button of a MyControls input
        }
    }

    /// <summary>Raises a grid's cell event (CellEnter, CellDoubleClick, CellContentClick ...) as a user's click does</summary>
    void Cell(string grid, string onEvent, string column, int row)
    {
        DataGridView g = Grid(grid);
        typeof(DataGridView).GetMethod("On" + onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(DataGridViewCellEventArgs) }, null)
            .Invoke(g, new object[] { new DataGridViewCellEventArgs(column == null ? -1 : g.Columns[column].Index, row) });
        Pump(100);
    }

    /// <summary>Answers the window's next modal dialogs in turn, each step acting in one dialog as a user does</summary>
    void Answer(params Func<Form, bool>[] steps)
    {
        int n = 0, end = Environment.TickCount + 30000;
        Form last = null;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            Form d = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f != last && f.Visible);
            if (n == steps.Length)
            {
                timer.Dispose();   // left running, it would close a later dialog once out of time
            }
            else if (d != null && Environment.TickCount > end)
            {
                d.Close();   // a dialog no step answers fails the test instead of hanging it
            }
            else if (d != null && n < steps.Length)
            {
                FieldInfo text = d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (steps[n](d))
                {
                    last = d;
                    n++;
                    said.Add(text == null ? d.Text : (string)text.GetValue(d));
                }
            }
        };
        form.Disposed += (s, e) => timer.Dispose();
        timer.Start();
    }

    /// <summary>A step: press the button with this text once ready holds</summary>
    static Func<Form, bool> Press(string button, Func<bool> ready = null)
    {
        return d =>
        {
            Button b = Buttons(d).FirstOrDefault(x => x.Text == button);
            if (b == null || (ready != null && !ready()))
            {
                return false;
            }

            d.BeginInvoke(new Action(b.PerformClick));
            return true;
        };
    }

    /// <summary>A step: set the inputs named so (dialog labels) and press OK</summary>
    static Func<Form, bool> Fill(params string[] nameValue)
    {
        return d =>
        {
            for (int i = 0; i < nameValue.Length; i += 2)
            {
                d.Controls.Find(nameValue[i], true)[0].Text = nameValue[i + 1];
            }

            return Press("OK")(d);
        };
    }

    /// <summary>A step: type a file name into the file dialog and press its Save/Open button</summary>
    static Func<Form, bool> FileName(string path, string button)
    {
        return d =>
        {
            ComboBox name = All(d).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name == null)
            {
                return false;
            }

            name.Text = path;
            return Press(button)(d);
        };
    }

    static IEnumerable<Control> All(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
    }

    static IEnumerable<Button> Buttons(Control c)
    {
        return All(c).OfType<Button>();
    }

    static object[] Column(DataGridView grid, string column)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
    }

    /// <summary>J1: Счетчики → Поиск; OK in "Желаете остановить поиск?" once the line's two meters with the read password 00000 answered</summary>
    void Search()
    {
        Answer(Press("OK", () => Control.CountDevice == 2));
        Click("поискToolStripMenuItem");
        DataGridView grid = Grid("dataGridView1");
        WaitFor(() => grid.RowCount == 2 && Column(grid, "Column_SoftVersion").All(v => v != null));
        Exchange();
    }

    [Fact]
    public void SearchListsTheLineMetersWithTheirAddressesInTheFirstGrid()
    {
        Search();
        DataGridView grid = Grid("dataGridView1");
        Assert.Equal(new[] { "00000001", "00000002" }, Control.Devices.Select(d => d.PasswordAndAddress));
        Assert.Equal(new object[] { "20200001", "20200002" }, Column(grid, "Column_PlantNamber"));
        Assert.Equal(new object[] { line.Meters[0].TypeName, line.Meters[1].TypeName }, Column(grid, "Column_Counter"));
        Assert.Equal(new object[] { "1.05", "1.05" }, Column(grid, "Column_SoftVersion"));
    }

    /// <summary>J2 add a meter, J7 read its main data, J4 its stored access data, J6 select, J5 save/load the list, J3 remove</summary>
    [Fact]
    public void MeterListIsAddedReadSavedLoadedAndRemoved()
    {
        Search();
        Click("добавитьToolStripMenuItem");
        Form add = Application.OpenForms.OfType<ModifDeviceForm>().Single();
        Fill("Пароль и адрес", "45454045", "Пароль открытия канала", "454545", "Групповой пароль", "45450")(add);
        WaitFor(() => Grid("dataGridView1").RowCount == 3);
        Click("событияToolStripMenuItem");
        Exchange();
        Assert.Equal(new object[] { "20200001", "20200002", "20200045" }, Column(Grid("dataGridView1"), "Column_PlantNamber"));
        Assert.Equal("CEO-1.15D.202", Grid("dataGridView1").Rows[2].Cells["Column_Counter"].Value);

        Cell("dataGridView1", "CellEnter", "Column_Counter", 1);
        Answer(Fill("Пароль открытия канала", "222222"));
        Click("доступКСчетчикуToolStripMenuItem1");
        Assert.Equal("222222", Control.Devices[1].PasswordOpenChannel);

        string list = data + "meters" + Environment.TickCount + ".csv";
        Answer(FileName(list, "Save"), Press("OK"));
        Click("сохранитьВФайлToolStripMenuItem");
        Assert.Equal(3, File.ReadAllLines(list).Length);
        Answer(Press("Yes"));
        Click("удалитьВсеToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 0);
        Answer(FileName(list, "Open"), Press("OK"));
        Click("загрузитьИзФайлаToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 3);
        Assert.Equal(new object[] { "20200001", "20200002", "20200045" }, Column(Grid("dataGridView1"), "Column_PlantNamber"));
        Assert.Equal("222222", Control.Devices[1].PasswordOpenChannel);

        Cell("dataGridView1", "CellEnter", "Column_Counter", 0);
        Answer(Press("Yes"));
        Click("удалитьToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 2);
        Assert.Equal(new[] { "00000002", "45454045" }, Control.Devices.Select(d => d.PasswordAndAddress));
        Assert.Equal(new[] { "Информация о счетчиках загружена", "Вы точно желаете удалить счетчик с номером: 00000001" }, said.Skip(said.Count - 2));
        File.Delete(list);
    }

    /// <summary>J8-J18: the read menus fill the grids of tabs 01-04 and the energy windows; J11 reads one cell again</summary>
    [Fact]
    public void ReadMenusFillTheGridsAndWindows()
    {
        Search();
        foreach (string item in new[] { "текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem", "установкиToolStripMenuItem", "тарифноеРасписаниеToolStripMenuItem", "readPIVToolStripMenuItem", "энергияНаНачалоСутокToolStripMenuItem", "энергияНаНачалоМесяцаToolStripMenuItem" })
        {
            Click(item);
            Exchange();
        }

        MeterState m = line.Meters[1];
        DataGridView settings = Grid("dataGridView3"), energy = Grid("dataGridView5"), power = Grid("dataGridView12");
        Assert.Equal(new object[] { "9999", "9999" }, Column(settings, "Column_LimitEnergy"));
        Assert.Equal(new object[] { "Телеметрия", "На 12 месяцев 8 дней", "01", "0600" }, new[] { "Column_Loading", "Column_tarifplan", "Column_KK", "Column_LimitPower0" }.Select(c => settings.Rows[1].Cells[c].Value));
        Assert.InRange(double.Parse((string)energy.Rows[1].Cells["Column_EA0"].Value) - m.Energy(0, m.Now, true) / 1e5, -0.1, 0);
        Assert.Equal(new object[] { "1.16671875", "3.5", "5.2", "229.5", "50.00" }, new[] { "Column_P0", "Column_P3", "Column_I0", "Column_I3", "Column_Frecon" }.Select(c => power.Rows[1].Cells[c].Value));

        m.LimitE = "1234";
        Cell("dataGridView3", "CellDoubleClick", "Column_LimitEnergy", 1);
        Exchange();
        Assert.Equal(new object[] { "9999", "1234" }, Column(settings, "Column_LimitEnergy"));

        Cell("dataGridView5", "CellEnter", "Column_EA0", 1);
        Cell("dataGridView5", "CellContentClick", "Column_MonthE0", 1);
        DataGridView month = Get<Form>("energyWindow").Controls.OfType<DataGridView>().Single();
        DateTime start = new DateTime(m.Now.Year, m.Now.Month, 1);
        Assert.Equal("На 01." + start.ToString("MM.yyyy"), month.Columns["Column_beginMonth0"].HeaderText);
        Assert.Equal((m.Energy(0, start, true) / 1e5).ToString(), month.Rows[0].Cells["Column_beginMonth0"].Value);
        Assert.Equal((m.Energy(1, m.Now.Date, false) / 1e5).ToString(), month.Rows[5].Cells["Column_beginday0"].Value);

        Answer(d => { ((DateTimePicker)d.Controls.Find("С", true)[0]).Value = start.AddMonths(-30); return Press("OK")(d); });
        Click("menuItemEnergyMonthSelect");
        Exchange();
        Assert.Equal("На 01." + start.AddMonths(-30).ToString("MM.yyyy"), month.Columns["Column_beginMonth0"].HeaderText);

        Click("toolStripMenuItem8");
        Click("энергияПоФазамToolStripMenuItem");
        Assert.True(Get<Form>("diagramForm").Visible && Get<Form>("energyPhaseWindow").Visible);
    }

    static bool Do(Action a)
    {
        a();
        return true;
    }

    static DateTimePicker Picker(Form d, string name)
    {
        return (DateTimePicker)d.Controls.Find(name, true)[0];
    }

    /// <summary>J19 read and draw the profile, J20 page it by day and hide a series, J21 print it, J22 export it; a period over 60 days is refused</summary>
    [Fact]
    public void ProfileIsReadDrawnPagedPrintedAndExported()
    {
        Search();
        DateTime today = DateTime.Today;
        Answer(d => { Picker(d, "С").Value = today.AddDays(-1); Picker(d, "По").Value = DateTime.Now; return Press("OK")(d); });
        Click("профильМощностиToolStripMenuItem");
        Exchange();
        DataGridView p = Grid("dataGridViewProfile");
        int done = (int)((DateTime.Now - today).TotalMinutes / 30);
        Func<int> full = () => p.Rows[1].Cells.Cast<DataGridViewCell>().Count(c => "1.2".Equals(c.Value));
        Assert.Equal(done, full());
        Assert.Equal((48 + done) * 0.6, double.Parse((string)p.Rows[0].Cells[0].Value), 6);
        Bitmap graph = Get<Bitmap>("bitMapProfile");
        Color series = Get<CheckBox>("checkBox7").BackColor;
        Func<int> drawn = () => Enumerable.Range(0, 1024 * 50).Count(k => graph.GetPixel(k % 1024, 100 + k / 1024 * 8).ToArgb() == series.ToArgb());
        Click("buttonDownDay");
        Assert.Equal(48, full());
        Assert.True(drawn() > 0);
        Get<CheckBox>("checkBox7").Checked = false;
        Assert.Equal(0, drawn());

        // Mono's preview wants an installed printer and says so when there is none: the preview (and that message) is
        // closed, and the page the document's PrintPage handler draws is looked at in a bitmap.
        Answer(d => Do(d.Close) && d is PrintPreviewDialog);
        Click("buttonPrintPower");
        Bitmap page = new Bitmap(700, 560);
        using (Graphics g = Graphics.FromImage(page))
        {
            typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<PrintDocument>("document"), new object[] { new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null) });
        }

        var bars = (from x in Enumerable.Range(0, 64) from y in Enumerable.Range(0, 50) select graph.GetPixel(x * 16, y * 10)).Where(c => c.G < 200).ToList();
        Assert.True(bars.Count > 50);
        Assert.InRange((from x in Enumerable.Range(0, 64) from y in Enumerable.Range(0, 50) where graph.GetPixel(x * 16, y * 10).G < 200
                        select page.GetPixel(20 + x * 10, 60 + y * 480 / 50)).Count(c => c.G < 220), bars.Count * 9 / 10, bars.Count);
        string csv = data + "Profile_" + Environment.TickCount + ".csv";
        Answer(FileName(csv, "Save"));
        Click("buttonExportProfile");
        Assert.Equal(48 + done, File.ReadAllLines(csv).Count(l => l.Contains("1.2")));
        File.Delete(csv);
        Click("buttonUpDay");
        Assert.Equal(done, full());
        Click("butReadNewProfile");
        Exchange();
        Assert.Equal(done * 0.6, double.Parse((string)p.Rows[0].Cells[0].Value), 6);

        Answer(d => { Picker(d, "С").Value = today.AddDays(-61); return Press("OK")(d); }, Press("OK"));
        Click("butReadProfile");
        Assert.StartsWith("Недопустимый интервал времени.", said.Last());
    }
}
