/*
 * Drives the windows the main window opens, each built on the Manager of a Stand that reaches the
 * ModelTests line. Each fact fills a window or updates its view as the main window would, then
 * checks grid cells, cell colours, pixel counts, window positions or the settings a newly built
 * Manager loads. Ok shows a form, runs the message loop, applies the fill action and clicks the
 * control named "OK". Pump keeps running the message loop until a condition holds or five seconds
 * pass. xunit builds a new instance for each fact, so every fact gets its own Stand, released in
 * Dispose.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalroVik;
using DalroVik.Forms;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>The windows the main window opens, used as it uses them, with a Manager on the stand-in line</summary>
public class WindowsTests : IDisposable
{
    /// <summary>The model tests' Manager on the stand-in line (not public: xunit does not run their facts again here)</summary>
    class Stand : ModelTests
    {
        /// <summary>
        /// These properties and new methods expose the base's line, manager, Send and Add to the
        /// enclosing class.
        /// </summary>
        public Line Line { get { return line; } }
        public Manager Manager { get { return manager; } }
        public new void Send() { base.Send(); }
        public new Device Add(string address) { return base.Add(address); }
    }

    /// <summary>
    /// Each test instance creates and owns one Stand, and Dispose releases it.
    /// </summary>
    readonly Stand stand = new Stand();
    Manager manager { get { return stand.Manager; } }

    public void Dispose()
    {
        stand.Dispose();
    }

    /// <summary>Reads fields of meter i from the line</summary>
    Device Read(int i, params FieldsName[] names)
    {
        // Fields for meter i are queued and sent in one Send. The device is taken afterwards, so
        // its read results are in place.
        foreach (FieldsName name in names)
            manager.Control.SetReadingField(name, i);
        stand.Send();
        return manager.Control.Devices[i];
    }

    static T Find<T>(Form form, string name) where T : Control
    {
        // The search goes through nested controls. If no control has that name, indexing the empty
        // result throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    static DataGridView Grid(Form form)
    {
        // Only the form's direct children are searched, and the first grid found is returned.
        return form.Controls.OfType<DataGridView>().First();
    }

    /// <summary>Shows the window, lets it handle its messages and presses OK</summary>
    static void Ok(Form form, Action fill)
    {
        form.Show();
        // Messages are handled before and after the fill action, so the form's load and click
        // handlers have run when control returns.
        Application.DoEvents();
        fill();
        Find<Button>(form, "OK").PerformClick();
        Application.DoEvents();
    }

    static void Pump(Func<bool> done)
    {
        // The condition is checked before each pass, and the loop sleeps 10 ms between passes. On
        // timeout it returns without failing, and the assertion that follows decides the result.
        for (int end = Environment.TickCount + 5000; !done() && Environment.TickCount < end; System.Threading.Thread.Sleep(10))
            Application.DoEvents();
    }

    [Fact]
    public void LogShowsTheMessagesAndHidesUntilTheExit()
    {
        LogForm log = new LogForm(null);
        log.Show();
        Log.Message(LogLevel.Info, "Обмен со счетчиком 001");
        ListBox list = log.Controls.OfType<ListBox>().First();
        // Pump waits until the last list item ends with the message, so the check does not depend
        // on when the log shows it.
        Pump(() => list.Items.Count > 0 && list.Items[list.Items.Count - 1].ToString().EndsWith("Обмен со счетчиком 001"));
        Assert.EndsWith("Info Обмен со счетчиком 001", list.Items[list.Items.Count - 1].ToString());
        log.Close();
        // While IsClose is false, Close only hides the window. Once IsClose is true, Close
        // disposes it.
        Assert.False(log.Visible || log.IsDisposed);
        log.IsClose = true;
        log.Close();
        Assert.True(log.IsDisposed);
    }

    [Fact]
    public void StatusWindowShowsEachMetersWriteResult()
    {
        stand.Add("001");
        stand.Add("002");  // its channel password on the line is 222222: the write is refused
        WriteStatusWindow status = new WriteStatusWindow(manager);
        status.Fill();
        for (int i = 0; i < 2; i++)
            manager.Control.SetWritingField(FieldsName.Location, i, "Shield 7".PadRight(20), true);
        stand.Send();
        // Each device's location result is passed to the status window, one row per meter.
        manager.Control.Devices.ForEach(d => status.UpdateView(d, d.locationDevice));

        DataGridView grid = Grid(status);
        Assert.Equal(new object[] { "00000001", "00000002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
        // Cells show the result name, with a light green background for the accepted write and
        // light pink for the refused one.
        Assert.Equal("Correct", grid["Location", 0].Value);
        Assert.Equal(Color.LightGreen, grid["Location", 0].Style.BackColor);
        Assert.Equal(Color.LightPink, grid["Location", 1].Style.BackColor);
        Assert.Equal("Shield 7".PadRight(20), stand.Line.Meters[0].Location);
    }

    [Fact]
    public void CompareWindowShowsTheReadValueBesideTheReference()
    {
        stand.Add("001");
        manager.Control.StdDevice.category.ClearValueFromWrite();
        manager.Control.StdDevice.category.AddValueToWrite("02");
        Read(0, FieldsName.KK);
        CompareDataWindow compare = new CompareDataWindow(manager);
        // UpdateView is given 40 and 50 as the window position, which the last assertion checks.
        compare.UpdateView(3, 0, 40, 50, "Категория", FieldsName.KK);

        DataGridView grid = Grid(compare);
        // Column 0 holds the value read from the meter ("01") and column 1 the template's "02".
        Assert.Equal("01", grid[0, 0].Value);
        Assert.Equal("02", grid[1, 0].Value);
        Assert.Equal(new Point(40, 50), compare.Location);
    }

    [Fact]
    public void DiagramDrawsThePhaseVoltagesAndCurrents()
    {
        stand.Add("001");
        Read(0, FieldsName.Current);
        DiagramForm diagram = new DiagramForm(manager);
        diagram.UpdateGraphics();

        // the phase C voltage arrow and current bar are red
        foreach (PictureBox box in diagram.Controls.OfType<PictureBox>())
        {
            Bitmap image = (Bitmap)box.Image;
            int red = 0;
            for (int x = 0; x < image.Width; x++)
                for (int y = 0; y < image.Height; y++)
                {
                    Color c = image.GetPixel(x, y);
                    // A pixel counts as red only when it is nearly opaque, with red above 200 and
                    // green and blue below 80.
                    if (c.A > 200 && c.R > 200 && c.G < 80 && c.B < 80) red++;
                }
            // Each picture box needs more than 20 red pixels, and the failure message names its
            // dock and the count.
            Assert.True(red > 20, box.Dock + ": " + red);
        }
    }

    [Fact]
    public void IndicationAndHolidayWindowsShowWhatTheMeterHolds()
    {
        stand.Add("001");
        Device dev = Read(0, FieldsName.TestIndication, FieldsName.Weekend);
        ViewIndicationForm indication = new ViewIndicationForm(manager);
        indication.UpdateView(dev);
        FormWeekend weekend = new FormWeekend(manager);
        weekend.UpdateView(dev);

        DataGridView cycles = Grid(indication);
        // The indication grid shows 5 cycles, each with a header "Цикл n" counted from 1, so row 2
        // is "Цикл 3".
        Assert.Equal(5, cycles.RowCount);
        Assert.Equal("Цикл 3", cycles.Rows[2].HeaderCell.Value);
        Assert.Equal("0000000011111111", cycles[0, 2].Value);  // "200FF"
        DataGridView days = Grid(weekend);
        // The holiday grid has 32 rows. Row 1 holds a number, a month name and a weekday name
        // taken from the Utilites tables.
        Assert.Equal(32, days.RowCount);
        Assert.Equal(new object[] { 7, Utilites.Month[0], Utilites.Weekday[7] }, days.Rows[1].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
    }

    [Fact]
    public void EnergyWindowShowsTheDayAndMonthStartsOfItsMeter()
    {
        stand.Add("001");
        // The window's Device is set before the read, so ViewAll shows this meter's data.
        EnergyWindow energy = new EnergyWindow(manager) { Device = manager.Control.Devices[0] };
        Read(0, FieldsName.ProfileParametrs, FieldsName.EnergyForDay);
        energy.ViewAll();

        DataGridView grid = Grid(energy);
        MeterState m = stand.Line.Meters[0];
        // Rows 0 to 3 hold active energy per tariff and rows 4 to 7 reactive, so row 2 is tariff 2
        // active and row 6 is tariff 2 reactive.
        Assert.Equal(m.Energy(2, m.Now.Date.AddDays(-1), true) * 0.00001, double.Parse((string)grid["Column_beginday1", 2].Value), 4);
        Assert.Equal(m.Energy(2, m.Now.Date, false) * 0.00001, double.Parse((string)grid["Column_beginday0", 6].Value), 4);
        DateTime month = new DateTime(m.Now.Year, m.Now.Month, 1).AddMonths(-1);
        // The grid has 2 day columns plus 24 month columns.
        Assert.Equal(2 + 24, grid.ColumnCount);
        Assert.Equal("На 01." + month.ToString("MM.yyyy"), grid.Columns["Column_beginMonth1"].HeaderText);
        for (int t = 0; t < 4; t++)
        {
            Assert.Equal(m.Energy(t, month, true) * 0.00001, double.Parse((string)grid["Column_beginMonth1", t].Value), 4);
            Assert.Equal(m.Energy(t, month, false) * 0.00001, double.Parse((string)grid["Column_beginMonth1", t + 4].Value), 4);
        }

        // another meter's months do not reach the window
        energy.CleanGrid();
        energy.ViewEnergyFromMonth(new Device("00000002", "000000", "000000", "00000", null, null));
        // A device that was never read adds no month columns, and the grid keeps its 4 columns.
        Assert.Equal(4, grid.ColumnCount);
    }

    [Fact]
    public void TarifWindowMarksTheZonesThatDifferFromTheTemplate()
    {
        stand.Add("001");
        Device dev = Read(0, FieldsName.Schedule);
        ViewTarifForm tarif = new ViewTarifForm(manager);
        tarif.UpdateView(dev.shedule);
        tarif.Show();
        DataGridView grid = Grid(tarif);
        grid.DrawToBitmap(new Bitmap(grid.Width, grid.Height), new Rectangle(Point.Empty, grid.Size));

        // January, Monday: the line's 08:00 peak zone is not in the template
        Assert.Equal("08:00 120 мин. L", grid["Column_C2", 0].Value);
        Assert.Equal("00:00 0 мин. B", grid["Column_T2", 0].Value);
        // A zone that differs from the template is shown in red; one that matches stays black.
        Assert.Equal(Color.Red, grid["Column_C2", 0].Style.ForeColor);
        Assert.Equal(Color.Black, grid["Column_C0", 0].Style.ForeColor);
        tarif.Close();
    }

    [Fact]
    public void AddedMeterAnswersAndItsAccessDataCanBeMended()
    {
        // An empty fill adds a meter with the form's default values, which gives 00000001.
        Ok(new ModifDeviceForm(manager), () => { });  // 00000001, channel 000000, group 00000
        Form add = new ModifDeviceForm(manager);
        Ok(add, () =>
        {
            Find<MaskedTextBox>(add, "Пароль и адрес").Text = "00000009";
            Find<MaskedTextBox>(add, "Пароль открытия канала").Text = "222222";
        });
        Assert.Equal(new[] { "00000001", "00000009" }, manager.Control.Devices.Select(d => d.PasswordAndAddress));
        Assert.Equal(StatesResult.Correct, Read(0, FieldsName.Time).Time.Result);
        // Address 00000009 has no meter on the line, so the second device gets NoAnswer.
        Assert.Equal(StatesResult.NoAnswer, Read(1, FieldsName.Time).Time.Result);

        // the second one is meter 002
        manager.Control.SelectDeviceIndex = 1;
        Form access = new ModifPasswordWindow(manager);
        Ok(access, () => Find<MaskedTextBox>(access, "Пароль и адрес").Text = "00000002");
        Assert.Equal("222222", manager.Control.Devices[1].PasswordOpenChannel);
        Assert.Equal(StatesResult.Correct, Read(1, FieldsName.Time).Time.Result);
    }

    [Fact]
    public void SetupAndCommunicatorWindowsChangeTheSavedChannel()
    {
        Form setup = new SetupWindow(manager);
        Ok(setup, () =>
        {
            Find<ComboBox>(setup, "Подключение").SelectedIndex = 0;
            Find<ComboBox>(setup, "Порт").Text = "COM7";
            Find<ComboBox>(setup, "Скорость").Text = "19200";
        });
        Assert.Equal(DialogResult.OK, setup.DialogResult);
        manager.Save();
        // A Manager built afterwards loads the saved settings, which shows they were stored and
        // not only held in memory.
        Manager saved = new Manager("1.0");
        Assert.Equal(Manager.TypeConnect.RS485, saved.StateConnect);
        Assert.Equal("COM7", saved.serialPortName);
        Assert.Equal(19200, saved.serialPortBoud);

        manager.StateConnect = Manager.TypeConnect.TCP;
        // Port 1 is a placeholder that the window replaces with the line's real port before OK.
        manager.TcpPort = 1;
        CommunicatorWindow communicator = new CommunicatorWindow(manager);
        Ok(communicator, () => Find<NumericUpDown>(communicator, "Порт").Value = stand.Line.Port);
        Assert.Equal("127.0.0.1:" + stand.Line.Port, new Manager("1.0").Channel.Name);
        stand.Add("001");
        Assert.Equal(StatesResult.Correct, Read(0, FieldsName.Time).Time.Result);
    }

    [Fact]
    public void SettingsWindowSetsTheTimeOuts()
    {
        SetingForm settings = new SetingForm(manager);
        Ok(settings, () =>
        {
            Find<NumericUpDown>(settings, "Таймаут ответа").Value = 250;
            Find<NumericUpDown>(settings, "Таймаут поиска").Value = 70;
            Find<NumericUpDown>(settings, "Таймаут самотестирования").Value = 4000;
        });
        // After OK the window is hidden but not disposed.
        Assert.False(settings.Visible || settings.IsDisposed);
        // The reply timeout is checked on the running Manager, and the search and self-test
        // timeouts on a newly built one.
        Assert.Equal(250, manager.Channel.Setting.TimeOut);
        Manager saved = new Manager("1.0");
        Assert.Equal(70, saved.Channel.Setting.TimeOutFind);
        Assert.Equal(4000, saved.TestDeviceTimeOut);
    }

    [Fact]
    public void EnergyPhaseWindowShowsTheReadingsPerPhaseAndTariff()
    {
        Device dev = stand.Add("001");
        dev.EnergyPhase.EnableAllTarifs = true;
        Read(0, FieldsName.EnergyPhase);
        ETFWindow window = new ETFWindow(manager);
        window.Show();
        window.UpdateEnergy(dev);
        ListView dates = Find<ListView>(window, "listViewDate");
        Assert.Single(dates.Items);
        // Selecting the date fills the grid, and DoEvents runs the selection handler before the
        // grid is read.
        dates.Items[0].Selected = true;
        Application.DoEvents();

        DataGridView grid = Find<DataGridView>(window, "dataGridView1");
        MeterState m = stand.Line.Meters[0];
        Assert.Equal("T2 +", grid["Column_T", 5].Value);
        // Row 5 is tariff 2 forward. Each phase holds a third of that tariff's energy, compared
        // within 0.02.
        Assert.Equal(m.Energy(1, m.Now, true) / 3 * 0.00001, double.Parse((string)grid["Column_AB", 5].Value), 0.02);
        // Row 8 sums tariff 2 over phases A, B and C, so it is expected to hold three thirds of
        // that energy.
        Assert.Equal(m.Energy(1, m.Now, true) / 3 * 0.00003, double.Parse((string)grid["Column_AA", 8].Value), 0.02);  // T2 over A, B, C
        window.isClose = true;
        window.Close();
    }

    [Fact]
    public void TemplateZoneIsEditedAndDrawn()
    {
        Shedule shedule = manager.Control.StdDevice.shedule;
        // The arguments select month 1, day-of-week 1 and zone 2 of the template schedule.
        EditTarifForm edit = new EditTarifForm(shedule, 1, 1, 2);
        edit.Show();
        Find<MaskedTextBox>(edit, "maskedTextBoxTime").Text = "0830";
        Find<MaskedTextBox>(edit, "maskedTextBoxPeriod").Text = "090";
        // Item 2 of the zone list gives the symbol "L" and TarifType 3.
        Find<ComboBox>(edit, "comboBoxZone").SelectedIndex = 2;
        Find<Button>(edit, "button_Ok").PerformClick();
        Assert.Equal(DialogResult.OK, edit.DialogResult);
        Shedule.Zone zone = shedule.Tarifs.Find(d => d.Month == 1 && d.DayOfWeek == 1).zones[2];
        Assert.Equal(new object[] { 8, 30, 90, "L", 3 }, new object[] { zone.Hour, zone.Minute, zone.PeriodMin, zone.TarifSymbol, zone.TarifType });

        // the new peak zone (tariff 3) is a green sector of the circle
        ControlDrawTarifs circle = new ControlDrawTarifs { Device = manager.Control.StdDevice };
        circle.FillCircle(1, 1);
        Bitmap image = (Bitmap)circle.Controls.OfType<PictureBox>().First().Image;
        // Every pixel is visited by flat index, with x = i % width and y = i / width. A pixel
        // counts as green when its green exceeds both red and blue by more than 60.
        int green = Enumerable.Range(0, image.Width * image.Height).Select(i => image.GetPixel(i % image.Width, i / image.Width)).Count(c => c.G - c.R > 60 && c.G - c.B > 60);
        Assert.True(green > 100, "green " + green);

        // zone 0 (the day column) shows its start and, as its end, zone 1's start, and keeps both
        EditTarifForm day = new EditTarifForm(shedule, 1, 1, 0);
        day.Show();
        // Zone 0 shows its own start in the first box and zone 1's start as its end in the second
        // box.
        Assert.Equal(new[] { "07:00", "23:00" }, new[] { "maskedTextBox1", "maskedTextBox2" }.Select(n => Find<MaskedTextBox>(day, n).Text));
        Find<MaskedTextBox>(day, "maskedTextBox1").Text = "0600";
        Find<MaskedTextBox>(day, "maskedTextBox2").Text = "2200";
        Find<Button>(day, "button_Ok").PerformClick();
        Shedule.TarifDay monday = shedule.Tarifs.Find(d => d.Month == 1 && d.DayOfWeek == 1);
        Assert.Equal(new[] { 6, 0, 22, 0 }, new[] { monday.zones[0].Hour, monday.zones[0].Minute, monday.zones[1].Hour, monday.zones[1].Minute });
    }

    [Fact]
    public void TestSourceWindowLoadsTheTemplate()
    {
        // The category write value is emptied, so the "01" found afterwards can only come from
        // loading the template.
        manager.Control.StdDevice.category.ClearValueFromWrite();
        SelectTestForm select = new SelectTestForm(manager);
        select.Show();
        Find<RadioButton>(select, "selectTemplate").Checked = true;
        Find<Button>(select, "button_Start").PerformClick();
        Assert.Equal(DialogResult.OK, select.DialogResult);
        Assert.Equal(DataSource.Template, manager.SelectItemsForTest);
        Assert.Equal("01", manager.Control.StdDevice.category.ListValueWrite[0]);
        select.Close();
    }
}
