using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Meter;
using PG.Counter;
using Xunit;

/// <summary>Jobs of the main window: the power profile, exports, event journals, views of a meter's settings, the test against the reference data</summary>
public partial class MainFormTests
{
    /// <summary>A step: set the profile dialog's period (and "all meters") and press OK</summary>
    static Func<Form, bool> ProfilePeriod(DateTime start, DateTime end, bool all)
    {
        return d =>
        {
            ((DateTimePicker)d.Controls.Find("С", true)[0]).Value = start;
            ((DateTimePicker)d.Controls.Find("По", true)[0]).Value = end;
            ((CheckBox)d.Controls.Find("Все счетчики", true)[0]).Checked = all;
            return Press("OK")(d);
        };
    }

    /// <summary>Runs a handler of the window that no visible control reaches</summary>
    void RunHandler(string handler)
    {
        typeof(DalroVik.Forms.MainForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
    }

    static int ColorPixels(Bitmap image, Color color)
    {
        return Enumerable.Range(0, image.Width * image.Height / 16).Count(k => image.GetPixel(k * 4 % image.Width, k * 4 / image.Width * 4).ToArgb() == color.ToArgb());
    }

    /// <summary>Read the profile of both meters and show the selected one's, page it (day, track bar, picker), hide a series (hidden on another meter too);
    /// the printed page, its csv in Data; a period over 60 days or three months is refused; one across a 30-day month end (odd or even month) is read whole</summary>
    [Fact]
    public void ProfileOfTheSelectedMeterIsReadDrawnPagedPrintedAndExported()
    {
        Search();
        Click("button5");
        Cell("dataGridView8", "CellEnter", "Column_Counter8", 0);
        DateTime day = DateTime.Today.AddDays(-2);
        Answer(ProfilePeriod(day, day.AddDays(1), true));
        Click("butReadProfile");
        Exchange();
        Assert.Equal(new[] { 96, 96 }, Control.Devices.Select(d => d.profile.List.Count));
        DataGridView p = Grid("dataGridViewProfile");
        Func<string> first = () => p.Columns[1].HeaderText.Replace(Environment.NewLine, " ");
        Func<string, int> full = power => p.Rows[1].Cells.Cast<DataGridViewCell>().Count(c => power.Equals(c.Value));
        Assert.Equal(day.AddDays(1).ToString("dd/MM/yy") + " 00:00-00:30", first());
        Assert.Equal(48, full("1.2"));
        Assert.Equal("57.6", p.Rows[0].Cells[0].Value);
        Bitmap graph = Get<Bitmap>("bitMapProfile");
        CheckBox power = Get<CheckBox>("checkBox7");
        Assert.True(ColorPixels(graph, power.BackColor) > 100);

        bool headers = false;
        p.Invalidated += (s, e) => headers |= e.InvalidRect.Top < p.ColumnHeadersHeight;
        Click("buttonDownDay");
        Assert.Equal(day.ToString("dd/MM/yy") + " 00:00-00:30", first());
        Assert.True(headers); // the headers are repainted with the day paged to
        Click("buttonDownDay");
        Assert.Equal(0, full("1.2"));
        Click("buttonUpDay");
        Assert.Equal(48, full("1.2"));
        TrackBar bar = Get<TrackBar>("trackBar1");
        bar.Value = 10;
        typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        Assert.Equal(day.ToString("dd/MM/yy") + " 05:00-05:30", first());
        Assert.Equal(day.AddHours(5.5), Get<Manager>("manager").TimeStart);
        power.Checked = false;
        Assert.Equal(0, ColorPixels(graph, power.BackColor));
        Cell("dataGridView8", "CellEnter", "Column_Counter8", 1);
        Assert.Equal(48, full("3.5"));
        Assert.Equal(0, ColorPixels(graph, power.BackColor));
        power.Checked = true;
        Get<ColorDialog>("colorDialog1").Color = Color.Gold;
        Answer(Press("OK"));
        RunHandler("buttonBackColor1_Click");
        Assert.Equal(Color.Gold, Get<Button>("buttonBackColor1").BackColor);

        // Mono's preview wants an installed printer and says so: the preview (and that message) is closed, and the page
        // the document's PrintPage handler draws is looked at in a bitmap: title lines and the graph as shown
        Answer(d => { d.Close(); return d is PrintPreviewDialog; });
        Click("buttonPrintPower");
        Bitmap page = new Bitmap(680, 560);
        using (Graphics g = Graphics.FromImage(page))
        {
            g.Clear(Color.White);
            typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Get<PrintDocument>("document"), new object[] { new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null) });
        }

        Assert.True(ColorPixels(page, power.BackColor) > 100);
        Assert.True(Enumerable.Range(20, 300).Count(x => page.GetPixel(x, 45).GetBrightness() < 0.5) > 10);

        string csv = data + "Profile_" + Environment.TickCount + ".csv";
        Answer(FileName(csv, "Save"));
        Click("buttonExportProfile");
        string[] rows = File.ReadAllLines(csv);
        File.Delete(csv);
        Assert.Equal(97, rows.Length);
        Assert.Equal(day.ToString("dd.MM.yyyy") + " 00:00;" + day.ToString("dd.MM.yyyy") + " 00:30;1.75;3.5;0.45;0.9", rows[1]);

        Func<int> done = () => (int)((DateTime.Now - DateTime.Today).TotalMinutes / 30);
        int before = done();
        Click("butReadNewProfile");
        Exchange();
        Assert.Equal(DateTime.Today.ToString("dd/MM/yy") + " 00:00-00:30", first());
        Assert.InRange(full("3.5"), before, done());

        foreach (DateTime[] period in new[] { new[] { day.AddDays(-61), day }, new[] { new DateTime(day.Year, 9, 30), new DateTime(day.Year, 11, 29) } })
        {
            Answer(ProfilePeriod(period[0], period[1], false), Press("OK"));
            Click("профильМощностиToolStripMenuItem");
            Assert.StartsWith("Недопустимый интервал времени.", said.Last());
            Assert.Equal(0, PG.NetKernel.SendQueuePacks.Count);
        }

        // across the end of a 30-day month, odd (November) and even (June): its last half-hour is counted once, a day it
        // doesn't have adds no row
        int year = DateTime.Today.Year;
        foreach (int month in new[] { 12, 7 })
        {
            line.Meters[1].Clock = new DateTime(year, month, 2) - DateTime.Now;
            Answer(ProfilePeriod(new DateTime(year, month - 1, 29), new DateTime(year, month, 1), false));
            Click("профильМощностиToolStripMenuItem");
            Exchange();
            Assert.Equal(144, Control.Devices[1].profile.List.Count);
            Assert.Equal(252, Control.Devices[1].profile.SummaA, 6);
        }

        // a month's last half-hour not yet recorded (read at 1488, at 0) keeps its date: 30 November, 31 December 23:30
        foreach (int month in new[] { 11, 12 })
        {
            DateTime last = new DateTime(year, month, 1).AddMonths(1).AddMinutes(-30);
            line.Meters[1].Clock = last - DateTime.Now;
            Answer(ProfilePeriod(last.Date.AddDays(-1), last, false));
            Click("профильМощностиToolStripMenuItem");
            Exchange();
            Assert.Equal(last, Control.Devices[1].profile.List.Last().Lasttime);
        }
    }

    /// <summary>Экспорт данных → Энергетические показания writes each meter's info and energy table to a csv in Data (nothing without meters)</summary>
    [Fact]
    public void EnergyReadingsOfEveryMeterAreExportedToCsv()
    {
        Click("энергетическиеПоказанияToolStripMenuItem");
        Assert.Empty(said);
        Search();
        Click("показанияToolStripMenuItem");
        Exchange();
        string csv = data + "Energy_" + Environment.TickCount + ".csv";
        Answer(FileName(csv, "Save"));
        Click("энергетическиеПоказанияToolStripMenuItem");
        string[] rows = File.ReadAllLines(csv);
        File.Delete(csv);
        for (int i = 0; i < 2; i++)
        {
            MeterState m = line.Meters[i];
            int at = Array.IndexOf(rows, "Энергия 0000000" + (i + 1));
            Assert.Equal(rows[Array.IndexOf(rows, "Счетчик 0000000" + (i + 1)) + 3], "Заводской номер;2020000" + (i + 1) + ";");
            Assert.Equal("Тариф;Активная, кВт*ч;Реактивная, кВар*ч;", rows[at + 1]);
            string[] t2 = rows[at + 3].Split(';');
            Assert.Equal("Т2", t2[0]);
            Assert.InRange(m.Energy(1, m.Now, true) / 1e5 - double.Parse(t2[1]), 0, 0.1);
            Assert.StartsWith("Сумма;", rows[at + 6]);
        }
    }

    /// <summary>Журналы событий reads the 16 journals of every meter and shows the selected one's; its "Ж" button reads the selected meter's again</summary>
    [Fact]
    public void EventJournalsOfTheSelectedMeterAreShown()
    {
        Click("журналыСобытийToolStripMenuItem");
        Assert.Equal(0, PG.NetKernel.SendQueuePacks.Count);
        DateTime start = DateTime.Today.AddDays(-20).AddHours(8);
        line.Meters[1].Init().Journals[3] = new System.Collections.Generic.List<DateTime[]> { new[] { start, start.AddMinutes(45) } };
        Search();
        Cell("dataGridView11", "CellEnter", "Column_Counter11", 0);
        Click("журналыСобытийToolStripMenuItem");
        Exchange();
        DataGridView j = Grid("dataGridViewJournal");
        Assert.Equal(new[] { 4, 1 }, Control.Devices.Select(d => d.journal_3.Jevents.Count));
        DateTime[] e = line.Meters[0].Journals[3][0];
        Assert.EndsWith(e[0].ToString("yyyy/MM/dd HH:mm:ss") + " -> " + PG.Counter.Utilites.WeekdaySmall[(int)e[1].DayOfWeek] + " " + e[1].ToString("yyyy/MM/dd HH:mm:ss"), (string)j.Rows[0].Cells["Column_Journal3"].Value);
        Assert.Equal(4, Column(j, "Column_Journal3").Count(v => v != null));

        Cell("dataGridView11", "CellEnter", "Column_Counter11", 1);
        Cell("dataGridView11", "CellContentClick", "Column_Journal", 1);
        Exchange();
        Assert.Equal(new object[] { PG.Counter.Utilites.WeekdaySmall[(int)start.DayOfWeek] + " " + start.ToString("yyyy/MM/dd HH:mm:ss") + " -> " + PG.Counter.Utilites.WeekdaySmall[(int)start.DayOfWeek] + " " + start.AddMinutes(45).ToString("yyyy/MM/dd HH:mm:ss"), null }, Column(j, "Column_Journal3").Take(2));
        Assert.All(j.Rows[0].Cells.Cast<DataGridViewCell>(), c => Assert.NotNull(c.Value));
    }

    /// <summary>The "Просмотр" cells of the settings grid show the selected meter's indication, tariff schedule and holidays</summary>
    [Fact]
    public void SelectedMetersIndicationScheduleAndHolidaysAreShownInTheirWindows()
    {
        MeterState m = line.Meters[1].Init();
        m.Indication = "00001" + m.Indication.Substring(5);
        m.Schedule = m.Schedule.Select(s => s.Replace("0700000B", "0630000B")).ToArray();
        m.Holidays = "0108037" + m.Holidays.Substring(7);
        Search();
        Click("установкиToolStripMenuItem");
        Exchange();
        Cell("dataGridView3", "CellEnter", "Column_KK", 1);
        foreach (string c in new[] { "Column_Indication", "Column_SchALL", "Column_Weekend" })
        {
            Cell("dataGridView3", "CellContentClick", c, 1);
        }

        Func<string, DataGridViewRow> first = w => All(Get<Form>(w)).OfType<DataGridView>().Single().Rows[0];
        Assert.True(new[] { "viewIndicationForm", "tarifForm", "formWeekend" }.All(w => Get<Form>(w).Visible && Get<Form>(w).Text.EndsWith(" - PCH-3ART.07.132 № 20200002")));
        Assert.Equal("0000000000000001", first("viewIndicationForm").Cells[0].Value);
        Assert.Equal("06:30 B", first("tarifForm").Cells["Column_C0"].Value);
        Assert.Equal(new object[] { 8, "Март" }, first("formWeekend").Cells.Cast<DataGridViewCell>().Take(2).Select(c => c.Value));

        // the open windows follow a later read of the meters' settings
        foreach (MeterState x in line.Meters.Take(2))
        {
            x.Indication = "00003" + x.Indication.Substring(5);
            x.Holidays = "0109027" + x.Holidays.Substring(7);
        }

        Click("установкиToolStripMenuItem");
        Exchange();
        Assert.Equal("0000000000000011", first("viewIndicationForm").Cells[0].Value);
        Assert.Equal(new object[] { 9, "Февраль" }, first("formWeekend").Cells.Cast<DataGridViewCell>().Take(2).Select(c => c.Value));
    }

    /// <summary>Чтение → Тест compares both meters with the template ("Верно" green, "Ложно" red), a result cell opens the comparison;
    /// the file source without a file asks for one and runs nothing when declined; user data is tested as typed</summary>
    [Fact]
    public void MetersAreTestedAgainstTheTemplate()
    {
        Search();
        line.Meters[1].LimitE = "1234";
        Answer(d => { ((RadioButton)d.Controls.Find("selectFile", true)[0]).Checked = true; return Press("Выполнить тест")(d); }, Press("No"), d => { d.Close(); return true; });
        Click("тестУстановокToolStripMenuItem");
        Assert.Equal("Файл с данными не задан. Загрузить файл?", said[2]);
        Assert.Equal(0, PG.NetKernel.SendQueuePacks.Count);

        // no Data folder, and none can be made (a file has its name): Load says so and the picker opens all the same
        string folder = data.TrimEnd(Path.DirectorySeparatorChar), aside = folder + "_aside" + Environment.TickCount;
        bool had = Directory.Exists(folder);
        int shown = said.Count;
        if (had)
        {
            Directory.Move(folder, aside);
        }

        File.WriteAllText(folder, "");
        try
        {
            Answer(d => { ((RadioButton)d.Controls.Find("selectFile", true)[0]).Checked = true; return PressOrClose("Загрузить")(d); }, Press("OK"), Press("Cancel"), d => { d.Close(); return true; });
            Click("тестУстановокToolStripMenuItem");
        }
        finally
        {
            File.Delete(folder);
            if (had)
            {
                Directory.Move(aside, folder);
            }
        }

        Assert.StartsWith("При загрузке данных произошла ошибка: ", said[shown + 1]);
        Assert.Equal(0, PG.NetKernel.SendQueuePacks.Count);

        Answer(d => { ((RadioButton)d.Controls.Find("selectTemplate", true)[0]).Checked = true; return Press("Выполнить тест")(d); });
        Click("тестУстановокToolStripMenuItem");
        Exchange();
        DataGridView t = Grid("dataGridViewTestResult");
        Assert.Equal(new object[] { "Верно", "Ложно" }, Column(t, "Column_TestLimitE"));
        Assert.Equal(new object[] { "Верно", "Верно" }, Column(t, "Column_TestLimitP"));
        Func<int, Color> painted = row =>
        {
            Rectangle r = t.GetCellDisplayRectangle(t.Columns["Column_TestLimitE"].Index, row, false);
            using (Bitmap b = new Bitmap(t.Width, t.Height))
            {
                t.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
                return b.GetPixel(r.X + 3, r.Y + 3);
            }
        };
        Assert.Equal(new[] { Color.LightGreen.ToArgb(), Color.Red.ToArgb() }, new[] { painted(0).ToArgb(), painted(1).ToArgb() });

        typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[]
            { new DataGridViewCellMouseEventArgs(t.Columns["Column_TestLimitE"].Index, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
        Form compare = Get<Form>("compareDataWindow");
        Assert.True(compare.Visible);
        Assert.Equal("лимит энергии", compare.Text);
        Assert.Equal(new object[] { "1234", "9999" }, All(compare).OfType<DataGridView>().Single().Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));

        // user data: the typed category is tested as typed and stays in its input
        MyControls.ControlMaskBox category = Get<MyControls.ControlMaskBox>("controlCategory");
        category.DataSource = "02";
        Answer(d => { ((RadioButton)d.Controls.Find("selectUser", true)[0]).Checked = true; return Press("Выполнить тест")(d); });
        Click("тестУстановокToolStripMenuItem");
        Exchange();
        Assert.Equal(new object[] { "Ложно", "Ложно" }, Column(t, "Column_TestKK"));
        Assert.Equal("02", category.DataSource);
    }

    /// <summary>The reference data on the write tab: user values are editable and saved to a file in Data, the template is read-only,
    /// the file source asks for a file, loads the saved one and keeps it when one that is not reference data is refused</summary>
    [Fact]
    public void ReferenceDataIsChosenSavedAndLoaded()
    {
        Click("button8");
        CheckBox template = Get<CheckBox>("checkBoxTemplate"), file = Get<CheckBox>("checkBoxFile"), manual = Get<CheckBox>("checkBoxManual");
        MyControls.ControlMaskBox limit = Get<MyControls.ControlMaskBox>("controlLimitEnergy");
        Func<string> state = () => "" + template.Checked + file.Checked + manual.Checked + limit.ReadOnlyData + " " + limit.DataSource + " " + form.Text.Split('•')[0];
        Assert.Equal("TrueFalseFalseTrue 9999 [Стандартный] ", state());
        manual.CheckState = CheckState.Checked;
        Assert.Equal("FalseFalseTrueFalse 9999 [пользовательские] ", state());
        limit.DataSource = "1234";
        string saved = data + "Reference_" + Environment.TickCount + ".csv", other = data + "NotReference_" + Environment.TickCount + ".csv";
        Answer(FileName(saved, "Save"));
        Click("сохранитьДанныеВФайлToolStripMenuItem");
        File.WriteAllText(other, "00000001;000000;00000\n");
        Assert.Contains("1234", File.ReadAllLines(saved));

        template.CheckState = CheckState.Checked;
        Assert.Equal("TrueFalseFalseTrue 9999 [Стандартный] ", state());
        Answer(Press("OK"), FileName(saved, "Open"), Press("OK"), FileName(other, "Open"), Press("OK"));
        file.CheckState = CheckState.Checked;
        Click("buttonOpenFile");
        Click("buttonOpenFile");
        File.Delete(saved);
        File.Delete(other);
        Assert.Equal(new[] { "Файл данных не выбран." + Environment.NewLine + "Выберите файл данных.", "Данные загружены.", "Данные не загружены." }, said.Where((x, i) => i % 2 == 1));
        Assert.Equal("FalseTrueFalseTrue 1234 [" + Path.GetFileName(saved) + "] ", state());
        Assert.Equal("1234", Control.StdDevice.limitEnergy.ListValueWrite[0]);
    }
}
