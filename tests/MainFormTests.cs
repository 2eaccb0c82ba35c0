using System;
using System.Collections.Generic;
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
        File.WriteAllText(Manager.SettingsFile, "TypeConnect=TCP\nTcpHost=127.0.0.1\nTcpPort=" + line.Port + "\nTimeOut=300\nTimeOutFind=150\n");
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

    /// <summary>A step: press the button with this text; an error of its click (which Press's BeginInvoke loses, leaving the dialog open) closes the dialog</summary>
    static Func<Form, bool> PressOrClose(string button)
    {
        return d =>
        {
            d.BeginInvoke(new Action(() =>
            {
                try
                {
                    Buttons(d).First(x => x.Text == button).PerformClick();
                }
                catch (Exception)
                {
                    d.Close();
                }
            }));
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

    /// <summary>Счетчики → Поиск; OK in "Желаете остановить поиск?" once the line's two meters with the read password 00000 answered</summary>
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

    /// <summary>The search with the line down: "Нет связи", and the channel's error shows in the error window at the bottom</summary>
    [Fact]
    public void SearchWithoutTheLineSaysSoAndShowsTheChannelError()
    {
        int port = line.Port;
        line.Stop();
        Answer(Press("OK"), Press("OK"));
        Click("поискToolStripMenuItem");
        ListBox errors = Get<Form>("errorWindow").Controls.OfType<ListBox>().Single();
        WaitFor(() => errors.Items.Cast<string>().Any(e => e.Contains("127.0.0.1:" + port)));
        Assert.Equal(new[] { "Нет связи", "Желаете остановить поиск?" }, said);
        Assert.True(Get<Form>("errorWindow").Visible);
        Assert.Equal(0, Control.CountDevice);
    }

    /// <summary>Add a meter, read its main data, its stored access data, select, save/load the list, remove</summary>
    [Fact]
    public void MeterListIsAddedReadSavedLoadedAndRemoved()
    {
        Search();
        Cell("dataGridView1", "CellEnter", "Column_Counter", 0);   // row 001 pointed at meter 045 keeps 045's plant number
        Answer(Fill("Пароль и адрес", "45454045", "Пароль открытия канала", "454545", "Групповой пароль", "45450"));
        Click("доступКСчетчикуToolStripMenuItem1");
        Click("событияToolStripMenuItem");
        Exchange();
        string list = data + "meters" + Environment.TickCount + ".csv";
        Answer(FileName(list, "Save"), Press("OK"));
        Click("сохранитьВФайлToolStripMenuItem");
        Assert.StartsWith("45454045;454545;45450;CEO-1.15D.202;20200045;", File.ReadAllLines(list)[0]);
        File.Delete(list);
        Answer(Fill("Пароль и адрес", "00000001", "Пароль открытия канала", "000000", "Групповой пароль", "00000"));
        Click("доступКСчетчикуToolStripMenuItem1");

        Click("добавитьToolStripMenuItem");
        Form add = Application.OpenForms.OfType<ModifDeviceForm>().Single();
        Fill("Пароль и адрес", "45454", "Пароль открытия канала", "454545", "Групповой пароль", "45450")(add);
        Pump(300);
        Assert.True(add.Visible && Control.CountDevice == 2);   // an address left incomplete is not taken
        Fill("Пароль и адрес", "45454045")(add);
        WaitFor(() => Grid("dataGridView1").RowCount == 3);
        Click("событияToolStripMenuItem");
        Exchange();
        Assert.Equal(new object[] { "20200001", "20200002", "20200045" }, Column(Grid("dataGridView1"), "Column_PlantNamber"));
        Assert.Equal("CEO-1.15D.202", Grid("dataGridView1").Rows[2].Cells["Column_Counter"].Value);

        Cell("dataGridView1", "CellEnter", "Column_Counter", 1);
        Answer(Fill("Пароль открытия канала", "222222"));
        Click("доступКСчетчикуToolStripMenuItem1");
        Assert.Equal("222222", Control.Devices[1].PasswordOpenChannel);
        Click("button3");   // the energy page shown for the first time keeps the selected meter and marks its row
        Pump(100);
        Assert.Equal(1, Control.SelectDeviceIndex);
        DataGridView energy = Grid("dataGridView5");
        Assert.Equal(1, energy.CurrentCell.RowIndex);
        energy.CurrentCell = energy[energy.CurrentCell.ColumnIndex, 0];   // as a click on 001's row makes its cell current
        Assert.Equal(0, Control.SelectDeviceIndex);
        Click("button1");   // 002 chosen on the first tab: the energy grid, shown before, marks 002's row again
        DataGridView main = Grid("dataGridView1");
        main.CurrentCell = main[main.CurrentCell.ColumnIndex, 1];
        Click("button3");
        Pump(100);
        Assert.Equal(1, energy.CurrentCell.RowIndex);

        Answer(FileName(list, "Save"), Press("OK"));
        Click("сохранитьВФайлToolStripMenuItem");
        Assert.Equal(3, File.ReadAllLines(list).Length);
        Answer(Press("Yes"));
        Click("удалитьВсеToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 0);
        File.WriteAllText(list + ".csv", "Тариф;Актив. фаза А\n");   // a csv that is no meter list
        Answer(FileName(list + ".csv", "Open"), Press("OK"));
        Click("загрузитьИзФайлаToolStripMenuItem");
        Assert.Equal("Возникла ошибка при загрузке", said.Last());
        File.Delete(list + ".csv");
        Answer(FileName(list, "Open"), Press("OK"));
        Click("загрузитьИзФайлаToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 3);
        Click("событияToolStripMenuItem");   // main data of the loaded meters keep their plant numbers
        Exchange();
        Assert.Equal(new object[] { "20200001", "20200002", "20200045" }, Column(Grid("dataGridView1"), "Column_PlantNamber"));
        Assert.Equal("222222", Control.Devices[1].PasswordOpenChannel);

        Cell("dataGridView1", "CellEnter", "Column_Counter", 0);
        Answer(Press("Yes"));
        Click("удалитьToolStripMenuItem");
        WaitFor(() => Grid("dataGridView1").RowCount == 2);
        Assert.Equal(new[] { "00000002", "45454045" }, Control.Devices.Select(d => d.PasswordAndAddress));
        Assert.Equal(new[] { "Информация о счетчиках загружена", "Вы точно желаете удалить счетчик с номером: 00000001" }, said.Skip(said.Count - 2));
        File.Delete(list);

        Click("добавитьToolStripMenuItem");   // an ART meter added by hand: its plant number comes with its identity
        Fill("Пароль и адрес", "00000001")(Application.OpenForms.OfType<ModifDeviceForm>().Single());
        WaitFor(() => Grid("dataGridView1").RowCount == 3);
        Click("событияToolStripMenuItem");
        Exchange();
        Assert.Equal("20200001", Grid("dataGridView1")["Column_PlantNamber", 2].Value);
    }

    /// <summary>Current values, settings, tariff schedule: the read menus fill the columns of tabs 01-04</summary>
    [Fact]
    public void ReadMenusFillCurrentValuesSettingsAndTariffColumns()
    {
        Search();
        MeterState m = line.Meters[1];
        m.Clock = TimeSpan.FromMinutes(-5 - 3 * 1440);   // 3 days behind: the difference shows its days
        m.LimitE = "1234";
        m.Plan = "01";
        m.OneT1 = 'O';
        foreach (string item in new[] { "текущиеПоказанияВремяЭнергияМощностьToolStripMenuItem", "тарифноеРасписаниеToolStripMenuItem", "установкиToolStripMenuItem" })
        {
            Click(item);
            Exchange();
        }

        DataGridView main = Grid("dataGridView1"), settings = Grid("dataGridView3"), energy = Grid("dataGridView5"), power = Grid("dataGridView12");
        Assert.InRange(TimeSpan.Parse((string)main.Rows[1].Cells["Column_DateTimeDuration"].Value).TotalSeconds, -259502, -259498);
        Assert.InRange(double.Parse((string)energy.Rows[1].Cells["Column_EA0"].Value) - m.Energy(0, m.Now, true) / 1e5, -0.1, 0);
        Assert.Equal(new object[] { "1.2", "3.5" }, Column(power, "Column_P3"));
        Assert.Equal(new object[] { "9999", "1234" }, Column(settings, "Column_LimitEnergy"));
        Assert.Equal(32, Control.Devices[1].Weekend.CountRead);   // the meter's 32 holidays, each held once
        Assert.Equal(new object[] { "Телеметрия", "01", "0600", "O", "F" }, new[] { "Column_Loading", "Column_KK", "Column_LimitPower0", "Column_OneTarif1", "Column_OneTarif4" }.Select(c => settings.Rows[1].Cells[c].Value));
        Assert.NotEqual(settings.Rows[0].Cells["Column_tarifplan"].Value, settings.Rows[1].Cells["Column_tarifplan"].Value);
    }
}
