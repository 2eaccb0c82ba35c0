using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalroVik.Forms;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>The write jobs and the program's own windows, through the real main window on the stand-in line</summary>
public partial class MainFormTests
{
    /// <summary>Ticks the meters (rows of the write grid) a write goes to</summary>
    void Tick(params int[] rows)
    {
        DataGridView g = Grid("dataGridViewWriteData");
        for (int i = 0; i < g.RowCount; i++)
        {
            g.Rows[i].Cells["Column_CustomDevice"].Value = rows.Contains(i);
        }
    }

    /// <summary>Finds the meters, opens the write tab by its menu item, makes the inputs editable (source "пользовательские"), selects and ticks the first meter</summary>
    void WriteTab(string item)
    {
        Search();
        Click(item);
        Get<CheckBox>("checkBoxManual").CheckState = CheckState.Checked;
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 0);
        Tick(0);
    }

    /// <summary>The write status window's cell of a meter and a written field</summary>
    object Status(int row, string field)
    {
        DataGridView g = All(Get<Form>("statusWindow")).OfType<DataGridView>().Single();
        return g.Columns.Contains(field) ? g[field, row].Value : null;
    }

    /// <summary>The tariff template edited on tab Тарификация (locked while the template is the source; a night zone within the day drawn on the circle), written part by part through the split button's menu</summary>
    [Fact]
    public void TariffTemplateIsEditedAndWrittenPartByPart()
    {
        Search();
        Click("тарификацияToolStripMenuItem");
        DataGridView grid = Grid("dataGridViewShedule");
        Get<ListBox>("listBoxMonths").SelectedIndex = 2;
        Answer(d =>
        {
            d.Controls.Find("maskedTextBoxTime", true)[0].Text = "0830";
            d.Controls.Find("maskedTextBoxPeriod", true)[0].Text = "090";
            ((ComboBox)d.Controls.Find("comboBoxZone", true)[0]).SelectedIndex = 2;
            return Press("Применить")(d);
        });
        Cell("dataGridViewShedule", "CellDoubleClick", "T2", 3);
        Assert.Equal("00:00-00:00", grid.Rows[3].Cells["T2"].Value);
        Get<CheckBox>("checkBoxManual").CheckState = CheckState.Checked;
        Cell("dataGridViewShedule", "CellEnter", "T2", 3);
        Cell("dataGridViewShedule", "CellDoubleClick", "T2", 3);
        Assert.Equal(new object[] { "Среда", "08:30-10:00", "3" }, new[] { "День", "T2", "D2" }.Select(c => grid.Rows[3].Cells[c].Value));
        int shown = said.Count;   // a start without minutes is refused as an input error, and can be typed again
        Answer(d => { d.Controls.Find("maskedTextBoxTime", true)[0].Text = "08"; return PressOrClose("Применить")(d); }, Press("OK"),
            d => { d.Controls.Find("maskedTextBoxTime", true)[0].Text = "0830"; return Press("Применить")(d); });
        Cell("dataGridViewShedule", "CellDoubleClick", "T2", 3);
        Assert.Equal("Ошибка ввода минут, вводимое значение долно лежать в интервале от 0 до 59 минут", said[shown + 1]);
        Assert.Equal("08:30-10:00", grid.Rows[3].Cells["T2"].Value);
        Assert.Equal("Начало - окончание пиковой зоны", grid.Columns["T2"].HeaderText);
        WaitFor(() => grid.Rows[3].Cells["T1"].Style.BackColor == System.Drawing.Color.FromArgb(200, 200, 200));   // painted: tariff columns shaded by pairs
        Answer(d =>
        {
            d.Controls.Find("maskedTextBox1", true)[0].Text = "0100";   // night zone 1 from 01:00 to zone 0's start, 05:00
            d.Controls.Find("maskedTextBox2", true)[0].Text = "0500";
            return Press("Применить")(d);
        });
        Cell("dataGridViewShedule", "CellDoubleClick", "T1", 3);
        Cell("dataGridViewShedule", "CellEnter", "T1", 3);
        GraphicsEngine.CircleDiagram circle = (GraphicsEngine.CircleDiagram)typeof(DalroVik.ControlDrawTarifs).GetField("circle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Get<DalroVik.ControlDrawTarifs>("controlDrawTarifs1"));
        Assert.Equal(new[] { 75f, 300f, 15f, 60f }, circle.ListOfPoint.Take(2).SelectMany(p => new[] { p.rX, p.rY }));   // degrees: zone 0 05:00 for 20 h, zone 1 01:00 for 4 h
        Cell("dataGridViewShedule", "CellEnter", "T2", 3);
        Click("установитьНаВсеМесецаПоВыделенномуДнуToolStripMenuItem");
        Get<ListBox>("listBoxMonths").SelectedIndex = 7;
        Assert.Equal(new object[] { "00:00-00:00", "08:30-10:00" }, new[] { 2, 3 }.Select(r => grid.Rows[r].Cells["T2"].Value));

        Get<CheckBox>("checkBoxEnableTarifChange").Checked = true;
        Get<RadioButton>("chT12").Checked = true;
        Assert.Equal("Значение = E5", Get<Label>("label57").Text);
        Assert.Equal(new object[] { "2", "3", "2" }, new[] { "D1", "D2", "D3" }.Select(c => grid.Rows[3].Cells[c].Value));
        Get<ToolStripComboBox>("comboBoxTarifPlan").SelectedIndex = 1;
        Assert.Single(Get<ListBox>("listBoxMonths").Items);
        Get<ToolStripButton>("toolStripButton1").PerformClick();
        Assert.True(Get<GroupBox>("groupBox9").Visible);
        Grid("dataGridViewWeekend").Rows[2].Cells["Column_WDay0"].Value = 8;
        Grid("dataGridViewWeekend").Rows[2].Cells["Column_WDay2"].Value = "Март";

        MeterState m = line.Meters[0].Init();
        Tick(0);
        Click("тарифныйПланToolStripMenuItem");
        Exchange();
        Assert.Equal(new[] { "01", "E4" }, new[] { m.Plan, m.Assign });
        Click("переназначениеТарифовToolStripMenuItem");
        Exchange();
        Assert.Equal("E5", m.Assign);
        Click("исключительныеДниToolStripMenuItem");
        Exchange();
        Assert.Equal("0308037", m.Holidays.Substring(14, 7));
        Click("тарифноеРасписаниеToolStripMenuItem1");
        Exchange();
        Assert.Equal(new[] { "0830090L", "0830090L", "0000000B" }, new[] { 136, 7 * 320 + 136, 96 }.Select(i => string.Concat(m.Schedule).Substring(i, 8)));
        Get<ToolStripComboBox>("comboBoxTarifOne").SelectedIndex = 1;
        Assert.False(Get<Control>("panel2").Enabled);
        Click("однотарифныйРежимToolStripMenuItem");
        Exchange();
        Assert.Equal("OF", "" + m.OneT1 + m.OneT4);
        Get<ToolStripComboBox>("comboBoxTarifOne").SelectedIndex = 0;
        Get<ToolStripComboBox>("comboBoxTarifPlan").SelectedIndex = 2;
        Click("тарификацияПолностьюToolStripMenuItem");
        Exchange();
        Assert.Equal(new[] { "FF", "02" }, new[] { "" + m.OneT1 + m.OneT4, m.Plan });
        Assert.Equal(new object[] { "Correct", null }, new[] { 0, 1 }.Select(r => Status(r, "Schedule")));
    }

    /// <summary>All parameters: to the ticked meters (none ticked: a warning; the second meter refuses the default channel password), to every meter (its channel password stored), by group writes; the status window</summary>
    [Fact]
    public void AllParametersAreWrittenByTheThreeMenus()
    {
        WriteTab("toolStripMenuItem2");
        Tick();
        MyControls.ControlMaskBox category = Get<MyControls.ControlMaskBox>("controlCategory");
        MyControls.ControlDataTime date = Get<MyControls.ControlDataTime>("controlDeviceData"), time = Get<MyControls.ControlDataTime>("controlDeviceTime");
        date.UseSytemTime = time.UseSytemTime = false;
        time.DataSource = DateTime.Today.AddHours(10);
        MeterState m = line.Meters[0];
        string[] items = { "всеПараметрыToolStripMenuItem", "всеПараметрыВВыделенныйСчетчикToolStripMenuItem", "всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem" };
        Answer(Press("OK"));
        Click(items[0]);
        Assert.Equal("Не выбрано ни одного счетчика для записи.", said.Last());
        Tick(0, 1);
        for (int i = 0; i < 3; i++)
        {
            if (i == 1)
            {
                Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 1);   // 002's channel password stored, 001 selected again
                Answer(Fill("Пароль открытия канала", "222222"));
                Click("доступКСчетчикуToolStripMenuItem1");
                Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 0);
            }

            category.DataSource = "0" + (5 + i);
            date.DataSource = new DateTime(2025, 6 + i, 3);
            Click(items[i]);
            Exchange();
            Assert.Equal(new[] { category.DataSource, i == 0 ? "01" : category.DataSource }, line.Meters.Take(2).Select(x => x.Category));
            Assert.InRange((m.Now - date.DataSource.AddHours(10)).TotalSeconds, 0, 10);
            Assert.Equal(i == 0 ? "NotCorrect" : "Correct", Status(1, "KK"));
        }

        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 1);   // 002: its group password is not the program's 00000, the time refused, the date stored
        Click(items[0]);
        Exchange();
        Assert.Equal(new object[] { "NotCorrect", date.DataSource }, new object[] { Status(1, "Time"), line.Meters[1].Now.Date });

        Get<Form>("statusWindow").Visible = false;
        Click("окноСтатусаЗаписиДанныхToolStripMenuItem");
        Assert.True(Get<Form>("statusWindow").Visible);
    }

    /// <summary>The set-points to the ticked meter (a 3-digit power limit is refused with a message; a 1-digit category too, and nothing is sent)</summary>
    [Fact]
    public void SetPointsAreWrittenToTheTickedMeter()
    {
        WriteTab("уставкиToolStripMenuItem");
        Get<MyControls.ControlMaskBox>("controlLimitPower").DataSource = "123";
        Get<MyControls.ControlMaskBox>("controlCategory").DataSource = "7";
        Answer(Enumerable.Repeat(Press("OK"), 4).ToArray());   // one message for each template meter (ART and not)
        Click("controlLimitPower");
        Exchange();
        Assert.Equal("Ошибка ввода данных: лимит мощности", said.Last());
        int requests = line.Requests;
        Click("controlCategory");
        Exchange();
        Assert.Equal(new object[] { "Ошибка ввода данных: категория потребителя", requests }, new object[] { said.Last(), line.Requests });   // a refused input sends nothing
        Get<MyControls.ControlMaskBox>("controlCategory").DataSource = "07";
        Get<MyControls.ControlMaskBox>("controlLimitPower").DataSource = "1234";
        Get<MyControls.ControlMaskBox>("controlLimitEnergy").DataSource = "4321";
        Get<MyControls.ControlComboBox>("controlLoading").SelectedIndex = 4;
        Get<MyControls.ControlTextBox>("controlLocation").DataSource = "Щит 9";
        foreach (string control in new[] { "controlCategory", "controlLimitPower", "controlLimitEnergy", "controlLoading", "controlLocation" })
        {
            Click(control);
            Exchange();
        }

        MeterState m = line.Meters[0];
        Assert.Equal(new[] { "07", "1234", "4321", "C", "Щит 9".PadRight(20) }, new[] { m.Category, m.LimitP, m.LimitE, "" + m.Mode, m.Location });
        Assert.Equal("01", line.Meters[1].Category);
        Assert.Equal("Correct", Status(0, "Location"));
    }

    /// <summary>The indication modes (a list ticked whole, one cleared) and the indication time (one digit is refused: nothing is sent)</summary>
    [Fact]
    public void IndicationModesAndTimeAreWritten()
    {
        WriteTab("режимыИндикацииToolStripMenuItem");
        Get<CheckBox>("checkBox1").Checked = true;
        Get<CheckBox>("checkBox3").Checked = true;
        Get<CheckBox>("checkBox3").Checked = false;
        Click("buttonWriteIndication");
        Exchange();
        Get<MyControls.ControlMaskBox>("controlIndicationTime").DataSource = "25";
        Click("controlIndicationTime");
        Exchange();
        MeterState m = line.Meters[0];
        Assert.Equal(new[] { "0FFFF", "20000", "25" }, new[] { m.Indication.Substring(0, 5), m.Indication.Substring(10, 5), m.IndicationTime });
        Get<MyControls.ControlMaskBox>("controlIndicationTime").DataSource = "5";
        Answer(Press("OK"), Press("OK"));   // one message for each template meter (ART and not)
        int requests = line.Requests;
        Click("controlIndicationTime");
        Exchange();
        Assert.Equal(new object[] { "Ошибка ввода данных: время индикации", "25", requests }, new object[] { said.Last(), m.IndicationTime, line.Requests });
    }

    /// <summary>The clock read and compared, corrected once a day (a second correction is refused), time, date and DST set (a time the meter refuses is shown so)</summary>
    [Fact]
    public void ClockIsReadCorrectedAndSet()
    {
        WriteTab("часыToolStripMenuItem");
        MeterState m = line.Meters[0];
        m.Clock = TimeSpan.FromSeconds(-12);
        for (int i = 0; i < 2; i++)
        {
            Click("buttonGetTime");
            Exchange();
            Assert.InRange(double.Parse(Get<TextBox>("textBox5").Text), i == 0 ? 11 : -2, i == 0 ? 14 : 2);
            Get<NumericUpDown>("numericUpDown2").Value = 12;
            Click("buttonCorectTime");
            Exchange();
        }

        Assert.Equal("Не записанно! Коррекция уже проводилась!", Get<Label>("label33").Text);
        Assert.InRange(m.Clock.TotalSeconds, -2, 2);
        MyControls.ControlDataTime date = Get<MyControls.ControlDataTime>("controlDeviceData"), time = Get<MyControls.ControlDataTime>("controlDeviceTime");
        date.UseSytemTime = time.UseSytemTime = false;
        time.DataSource = DateTime.Today.AddHours(13).AddMinutes(14);
        date.DataSource = new DateTime(2024, 5, 17);
        Click("controlDeviceTime");
        Click("controlDeviceData");
        Exchange();
        Assert.InRange((m.Now - new DateTime(2024, 5, 17, 13, 14, 0)).TotalSeconds, 0, 10);
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 1);   // 002's group password is not the program's 00000
        Click("controlDeviceTime");
        Exchange();
        Assert.Equal(new object[] { "NotCorrect", 0.0 }, new object[] { Status(1, "Time"), line.Meters[1].Clock.TotalSeconds });
        Get<MyControls.ControlComboBox>("controlSezontime").SelectedIndex = 1;
        Click("controlSezontime");
        Exchange();
        Assert.Equal("NY", "" + m.Dst + line.Meters[1].Dst);
        Assert.Equal("Correct", Status(0, "Season"));
    }

    /// <summary>The service commands to the selected or ticked meter: clock calibration (signed), energy fixing and reset (a reset the meter refuses is shown so), self-test, manufacture date, type, plant number (7 digits: refused)</summary>
    [Fact]
    public void ServiceCommandsReachTheMeter()
    {
        WriteTab("инициализацияСчетчикаToolStripMenuItem");
        Get<MyControls.ControlSpin>("controlCalibClock").DataSource = -5;
        Get<MyControls.ControlDataTime>("controlDataTimeCreate").DataSource = new DateTime(2021, 4, 5, 6, 7, 8);
        Get<MyControls.ControlComboBox>("controlDeviceType").SelectedIndex = 3;
        Get<MyControls.ControlMaskBox>("controlPlantNumber").DataSource = "1234567";
        foreach (string control in new[] { "controlCalibClock", "controlFixEnergy", "controlSbrosVNull", "controlTestDevice", "controlDataTimeCreate", "controlDeviceType", "controlPlantNumber" })
        {
            Click(control);
            Exchange();
        }

        MeterState m = line.Meters[0];
        Assert.Equal(-5, m.Calib);
        Assert.InRange((m.Now - m.Fixed).TotalSeconds, 0, 10);
        Assert.Equal(new long[4], m.A0);
        Assert.Equal("00000000", Get<MyControls.ControlTextBox>("controlTestDevice").DataSource);
        Assert.Equal(new DateTime(2021, 4, 5, 6, 7, 8), m.Created);
        Assert.Equal(new[] { "PCH-3ART.07.132.3", "20200001" }, new[] { m.TypeName, m.Serial });
        Assert.Equal("NotCorrect", Status(0, "SerialNumber"));
        Get<MyControls.ControlMaskBox>("controlPlantNumber").DataSource = "12345678";
        Click("controlPlantNumber");
        Exchange();
        Assert.Equal("12345678", Grid("dataGridView1")["Column_PlantNamber", 0].Value);   // the number written, not the answer
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 1);   // 002's group password is not the program's 00000
        Click("controlSbrosVNull");
        Exchange();
        Assert.Equal(new object[] { "NotCorrect", 987654321L }, new object[] { Status(1, "ResetToZero"), line.Meters[1].A0[0] });
    }

    /// <summary>Address (7 characters: refused, nothing sent), group and channel passwords of the selected meter, answer delay and baud rate of the ticked one</summary>
    [Fact]
    public void AccessIsChangedOnTheMeter()
    {
        WriteTab("доступКСчетчикуToolStripMenuItem");
        MyControls.ControlPassword address = Get<MyControls.ControlPassword>("controlNewAddress");
        address.PasswordNew = "0000007";
        Answer(Enumerable.Repeat(Press("OK"), 4).ToArray());   // address and password part, for each template meter
        int requests = line.Requests;
        Click("controlNewAddress");
        Exchange();
        Assert.Equal(new object[] { "Ошибка ввода адреса", "001", requests }, new object[] { said.Last(), line.Meters[0].Address, line.Requests });
        address.PasswordNew = "00000007";
        Get<MyControls.ControlPassword>("controlNewPasswordGroup").PasswordNew = "12345";
        Get<MyControls.ControlPassword>("controlPasswordChannel").PasswordNew = "ABC123";
        Get<MyControls.ControlMaskBox>("controlTimeDelayAnswer").DataSource = "025";
        Get<MyControls.ControlComboBox>("controlDeviceSpeed").SelectedIndex = 4;
        foreach (string control in new[] { "controlNewAddress", "controlNewPasswordGroup", "controlPasswordChannel", "controlTimeDelayAnswer", "controlDeviceSpeed" })
        {
            Click(control);
            Exchange();
        }

        MeterState m = line.Meters[0];
        Assert.Equal(new[] { "007", "12345", "ABC123", "025", "4" }, new[] { m.Address, m.GroupPwd, m.ChannelPwd, m.Delay, "" + m.Speed });
        Device d = Control.Devices[0];
        Assert.Equal(new[] { "00000007", "12345", "ABC123" }, new[] { d.PasswordAndAddress, d.PasswordWriteGroup, d.PasswordOpenChannel });
        Assert.Equal(new[] { "00000007", "12345", "ABC123" }, new[] { "controlNewAddress", "controlNewPasswordGroup", "controlPasswordChannel" }.Select(c => Get<MyControls.ControlPassword>(c).PasswordOld));
        Assert.Equal(new object[] { "PCH-3ART.07.132 № 20200001", "Correct" }, new[] { All(Get<Form>("statusWindow")).OfType<DataGridView>().Single().Rows[0].HeaderCell.Value, Status(0, "Devicespeed") });
    }

    /// <summary>The write channel opened with the meter's stored password; header click ticks all; three wrong passwords count down and lock the meter</summary>
    [Fact]
    public void WriteChannelIsOpenedAndLockedAfterThreeWrongPasswords()
    {
        Search();
        Click("button8");   // the write page, whose grid a user clicks
        DataGridView grid = Grid("dataGridViewWriteData");
        MouseClick("dataGridViewWriteData", "Column_CustomDevice", -1, 1);
        Assert.Equal(new object[] { true, true }, Column(grid, "Column_CustomDevice"));
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 0);
        Cell("dataGridViewWriteData", "CellContentClick", "Column_OpenChannelW", 0);
        Exchange();
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 1);
        for (int i = 0; i < 4; i++)
        {
            if (i == 3)
            {
                Answer(Fill("Пароль открытия канала", "222222"));   // the right password, too late
                Click("доступКСчетчикуToolStripMenuItem1");
            }

            Answer(Press("OK"));
            Cell("dataGridViewWriteData", "CellContentClick", "Column_OpenChannelW", 1);
            Exchange();
        }

        Assert.Equal(new[] { "2", "1", "0" }, said.Skip(said.Count - 5).Take(3).Select(s => s.Split(':')[1].Trim().Substring(0, 1)));
        Assert.Equal("Доступ к счетчику заблокирован на 24 часа.", said.Last());
        Assert.Equal(new[] { "Доступ открыт", "Доступ закрыт" }, Column(grid, "Column_Counter2").Select(v => ((string)v).Split('\n').Last().Trim()));
        Assert.Equal(new[] { true, false }, line.Meters.Take(2).Select(x => x.Open));
        MouseClick("dataGridViewWriteData", "Column_CustomDevice", -1, 1);
        Assert.Equal(new object[] { false, false }, Column(grid, "Column_CustomDevice"));
    }

    /// <summary>A running read aborted by the status label and by Esc (the rest is dropped); the port closed and opened by its status label</summary>
    [Fact]
    public void TransferIsAbortedAndThePortClosedAndOpened()
    {
        Search();
        ToolStripStatusLabel abort = Get<ToolStripStatusLabel>("toolStripStatusLabel3"), port = Get<ToolStripStatusLabel>("labelPortStatus");
        for (int i = 0; i < 2; i++)
        {
            Click("журналыСобытийToolStripMenuItem");
            WaitFor(() => abort.Text == "ПРЕРВАТЬ ПЕРЕДАЧУ ДАННЫХ");
            if (i == 0)
            {
                abort.PerformClick();
            }
            else
            {
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
            }

            WaitFor(() => abort.Text == "");
            Assert.Equal(TransceiverStates.Idle, Get<Manager>("manager").EvoTransceiver.States);
            Assert.Equal(0, SendQueuePacks.Count);
        }

        Assert.Equal("Открыт", port.Text);
        port.PerformClick();
        WaitFor(() => port.Text == "Закрыт" && !Get<Manager>("manager").Channel.IsConnect);
        port.PerformClick();
        WaitFor(() => port.Text == "Открыт" && Get<Manager>("manager").Channel.IsConnect);

        // the serial port enabled, then disabled: the transceiver keeps no channel (it kept the closed port)
        Manager manager = Get<Manager>("manager");
        manager.StateConnect = Manager.TypeConnect.RS485;
        manager.InitNet(true);
        manager.InitNet(false);
        Assert.Null(manager.EvoTransceiver.Channel);
    }

    /// <summary>Сетевые параметры (OK saves the settings file), Настройки, Связь через коммуникаторы, Протокол обмена</summary>
    [Fact]
    public void SetUpWindowsAreShownAndSaved()
    {
        Answer(Fill("Скорость", "19200"));
        Click("MenuSetup");
        Assert.Equal("Сетевые параметры", said.Last());
        Assert.Contains("Baud=19200", File.ReadAllLines(Manager.SettingsFile));
        Assert.Contains("TypeConnect=TCP", File.ReadAllLines(Manager.SettingsFile));
        foreach (string item in new[] { "настройкиToolStripMenuItem", "связьЧерезКоммуникаторыToolStripMenuItem", "MenuItemLog" })
        {
            Click(item);
        }

        Assert.True(new[] { "setingForm", "communicatorWindow", "logForm" }.All(w => Get<Form>(w).Visible));
    }

    /// <summary>The bottom bar and the write menu switch the tabs, the bar's hover image, About, Exit (No stays, Yes stops the service)</summary>
    [Fact]
    public void TabsAreSwitchedAboutIsShownAndExitAsks()
    {
        TabControl tabs = Get<TabControl>("tabControl1"), write = Get<TabControl>("tabControlWrite");
        for (int i = 1; i <= 8; i++)
        {
            Click("button" + i);
            Assert.Equal("tabPage0" + i, tabs.SelectedTab.Name);
        }

        string[] items = { "уставкиToolStripMenuItem", "режимыИндикацииToolStripMenuItem", "тарификацияToolStripMenuItem", "часыToolStripMenuItem", "инициализацияСчетчикаToolStripMenuItem", "доступКСчетчикуToolStripMenuItem", "toolStripMenuItem2" };
        string[] pages = { "tabPageUstav", "tabPageIndication", "tabPageTarifs", "tabPageClock", "tabPageInit", "tabPageAccess", "tabPageUstav" };
        for (int i = 0; i < items.Length; i++)
        {
            Click("button1");
            Click(items[i]);
            Assert.Equal(new[] { "tabPage08", pages[i] }, new[] { tabs.SelectedTab.Name, write.SelectedTab.Name });
        }

        Button bar = Get<Button>("button3");
        typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        Assert.NotNull(bar.BackgroundImage);
        typeof(Control).GetMethod("OnMouseLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        Assert.Null(bar.BackgroundImage);

        Answer(Press("OK"), Press("No"), Press("Yes"));
        Click("оПрограммеToolStripMenuItem");
        Click("MenuExit");
        Assert.True(form.Visible && Control.IsProgramRunning);
        Click("MenuExit");
        Assert.Equal(new[] { "О программе DalroVik", "Вы точно желаете выйти из программы", "Вы точно желаете выйти из программы" }, said);
        Assert.False(form.Visible || Control.IsProgramRunning);
    }
}
