using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalroVik;
using DalroVik.Forms;
using Meter;
using Xunit;

/// <summary>Jobs of the main window (reading cells, energies, power, diagrams) on the stand-in line</summary>
public partial class MainFormTests
{
    /// <summary>Active register of tariff t of line meter i at time at, kWh</summary>
    double Kwh(int i, int t, DateTime at)
    {
        return line.Meters[i].Energy(t, at, true) * 0.00001;
    }

    static double CellNumber(DataGridView grid, string column, int row)
    {
        return double.Parse((string)grid[column, row].Value);
    }

    /// <summary>A mouse click (clicks 1) or double-click (2) amid a grid's cell or header (-1), as the grid takes it from the window system</summary>
    void MouseClick(string grid, string column, int row, int clicks = 2)
    {
        Rectangle r = Grid(grid).GetCellDisplayRectangle(column == null ? -1 : Grid(grid).Columns[column].Index, row, false);
        typeof(Control).GetMethod(clicks == 2 ? "OnMouseDoubleClick" : "OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Grid(grid), new object[] { new MouseEventArgs(MouseButtons.Left, clicks, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
        Exchange();
    }

    static DataGridView WindowGrid(Form window)
    {
        return All(window).OfType<DataGridView>().First();
    }

    /// <summary>A double-click reads the cell's field of its meter, a column header of all meters, a row header every field of the grid</summary>
    [Fact]
    public void DoubleClickReadsTheCellColumnOrRowItShows()
    {
        Search();
        MouseClick("dataGridView5", "Column_EA1", 1);
        Assert.Null(Grid("dataGridView5")["Column_EA1", 0].Value);
        Assert.Equal(Kwh(1, 1, line.Meters[1].Now), CellNumber(Grid("dataGridView5"), "Column_EA1", 1), 0.01);
        MouseClick("dataGridView12", "Column_Frecon", -1);
        Assert.Equal(new object[] { "50.00", "50.00" }, Column(Grid("dataGridView12"), "Column_Frecon"));
        Assert.Null(Grid("dataGridView12")["Column_P3", 0].Value);
        MouseClick("dataGridView12", null, 0);
        Assert.Equal(new object[] { "1.2", null }, Column(Grid("dataGridView12"), "Column_P3"));

        // the journal grid's rows are the selected meter's events, not meters
        Cell("dataGridView1", "CellEnter", "Column_Counter", 1);
        Cell("dataGridViewJournal", "CellDoubleClick", "Column_Journal3", 5);
        Exchange();
        Assert.True(Control.Devices[1].journal_3.CountRead > 0 && Control.Devices[0].journal_3.CountRead == 0);

        // a column that shows no meter field reads nothing
        int requests = line.Requests;
        MouseClick("dataGridView5", "Column_MonthE0", 0);
        Assert.Equal(requests, line.Requests);
    }

    /// <summary>Current energy on the energy page, its table window (the row's button), day starts shown there</summary>
    [Fact]
    public void EnergyPageAndItsTableWindowShowTheReadings()
    {
        Search();
        Click("показанияToolStripMenuItem");
        Exchange();
        DataGridView grid = Grid("dataGridView5");
        Assert.Equal(Get<TabPage>("tabPage03"), Get<TabControl>("tabControl1").SelectedTab);
        for (int i = 0; i < 2; i++)
        {
            DateTime now = line.Meters[i].Now;
            for (int t = 0; t < 4; t++)
            {
                Assert.Equal(Kwh(i, t, now), CellNumber(grid, "Column_EA" + t, i), 0.01);
            }

            Assert.Equal(Enumerable.Range(0, 4).Sum(t => Kwh(i, t, now)), CellNumber(grid, "Column_ESummaA", i), 0.05);
        }

        Cell("dataGridView5", "CellEnter", "Column_EA0", 1);
        Cell("dataGridView5", "CellContentClick", "Column_MonthE0", 1);
        EnergyWindow window = Get<EnergyWindow>("energyWindow");
        Assert.True(window.Visible);
        Assert.Same(Control.Devices[1], window.Device);

        Click("энергияНаНачалоСутокToolStripMenuItem");
        Exchange();
        DateTime today = line.Meters[1].Now.Date;
        Assert.Equal(Kwh(1, 2, today), CellNumber(WindowGrid(window), "Column_beginday0", 2), 4);
        Assert.Equal(Kwh(1, 2, today.AddDays(-1)), CellNumber(WindowGrid(window), "Column_beginday1", 2), 4);
    }

    /// <summary>Month starts (24 months) through "all energy readings", then from a chosen month; Cancel in its dialog reads nothing</summary>
    [Fact]
    public void MonthStartsAreReadBackFromThisOrAChosenMonth()
    {
        Search();
        Click("всеЭнергетическиеПоказанияToolStripMenuItem");
        Exchange();
        Cell("dataGridView5", "CellContentClick", "Column_MonthE0", 0);
        DataGridView grid = WindowGrid(Get<EnergyWindow>("energyWindow"));
        DateTime month = new DateTime(line.Meters[0].Now.Year, line.Meters[0].Now.Month, 1);
        Assert.Equal(2 + 24, grid.ColumnCount);
        Assert.Equal("На 01." + month.ToString("MM.yyyy"), grid.Columns["Column_beginMonth0"].HeaderText);
        Assert.Equal(Kwh(0, 0, month.AddMonths(-23)), CellNumber(grid, "Column_beginMonth23", 0), 4);
        Assert.Equal(Kwh(0, 1, line.Meters[0].Now.Date), CellNumber(grid, "Column_beginday0", 1), 4);
        Assert.Equal(Enumerable.Range(0, 4).Sum(t => Kwh(1, t, line.Meters[1].Now)), CellNumber(Grid("dataGridView5"), "Column_ESummaA", 1), 0.05);   // each register once

        int requests = line.Requests;
        Answer(Press("Отмена"));
        Click("menuItemEnergyMonthSelect");
        Pump(300);
        Assert.Equal(requests, line.Requests);

        DateTime chosen = month.AddMonths(-5);
        Answer(d =>
        {
            ((DateTimePicker)d.Controls.Find("С", true)[0]).Value = chosen.AddDays(9);
            return Press("OK")(d);
        });
        Click("menuItemEnergyMonthSelect");
        Exchange();
        Assert.Equal("Показания энергии на начало месяца", Get<EnergyWindow>("energyWindow").Text);
        Assert.Equal("На 01." + chosen.ToString("MM.yyyy"), grid.Columns["Column_beginMonth0"].HeaderText);
        Assert.Equal(Kwh(0, 2, chosen), CellNumber(grid, "Column_beginMonth0", 2), 4);
        Assert.Equal(Kwh(0, 2, chosen.AddMonths(-1)), CellNumber(grid, "Column_beginMonth1", 2), 4);

        // the 24 months read again into the same columns: their headers are repainted with the months read
        bool headers = false;
        grid.Invalidated += (s, e) => headers |= e.InvalidRect.Top < grid.ColumnHeadersHeight;
        Click("энергияНаНачалоМесяцаToolStripMenuItem");
        Exchange();
        Assert.Equal("На 01." + month.ToString("MM.yyyy"), grid.Columns["Column_beginMonth0"].HeaderText);
        Assert.True(headers);
    }

    /// <summary>Энергия по фазам; its "Прочитать" reads the selected meter by phase and tariff, "Экспорт в файл" writes the table</summary>
    [Fact]
    public void EnergyByPhaseWindowReadsTheSelectedMeterAndExportsIt()
    {
        Search();
        Cell("dataGridView1", "CellEnter", "Column_Counter", 1);
        Click("энергияПоФазамToolStripMenuItem");
        ETFWindow window = Get<ETFWindow>("energyPhaseWindow");
        Assert.True(window.Visible);
        ToolStrip tools = All(window).OfType<ToolStrip>().First();
        tools.Items.Cast<ToolStripItem>().First(b => b.Text == "Прочитать").PerformClick();
        Exchange();
        ListView dates = All(window).OfType<ListView>().First();
        Assert.Single(dates.Items);
        Assert.True(dates.Height > window.ClientSize.Height / 2 && WindowGrid(window).Height == dates.Height);   // the list and the table fill the window
        dates.Items[0].Selected = true;
        Pump(100);
        DataGridView grid = WindowGrid(window);
        Assert.Equal("T2 +", grid["Column_T", 5].Value);
        Assert.Equal(Kwh(1, 1, line.Meters[1].Now) / 3, double.Parse((string)grid["Column_AB", 5].Value), 0.01);

        string file = data + "phases" + Environment.TickCount + ".csv";
        Answer(FileName(file, "Save"));
        tools.Items.Cast<ToolStripItem>().First(b => b.Text == "Экспорт в файл").PerformClick();
        string[] lines = File.ReadAllLines(file);
        Assert.StartsWith("Тариф;Актив. фаза А;", lines[0]);
        Assert.Contains(lines, l => l.StartsWith("T2 +;" + grid["Column_AA", 5].Value + ";" + grid["Column_AB", 5].Value + ";"));
        File.Delete(file);

        Pump(1000);   // the window reads at most once a second; a second read in the same minute is a reading of its own
        tools.Items.Cast<ToolStripItem>().First(b => b.Text == "Прочитать").PerformClick();
        Exchange();
        Assert.Equal(2, dates.Items.Count);
    }

    /// <summary>Power, voltage, current and frequency into the fourth page; the diagrams window draws them</summary>
    [Fact]
    public void PowerVoltageCurrentAreShownAndDrawn()
    {
        Search();
        Click("readPIVToolStripMenuItem");
        Exchange();
        DataGridView grid = Grid("dataGridView12");
        Assert.Equal(Get<TabPage>("tabPage04"), Get<TabControl>("tabControl1").SelectedTab);
        Assert.Equal(new object[] { "1.2", "3.5" }, Column(grid, "Column_P3"));
        Assert.Equal(new object[] { "50.00", "50.00" }, Column(grid, "Column_Frecon"));
        MeterState m = line.Meters[1];
        for (int i = 0; i < 6; i++)
        {
            Assert.Equal(i < 3 ? m.I[i] : m.U[i - 3], CellNumber(grid, "Column_I" + i, 1), 0.001);
        }

        Click("toolStripMenuItem8");
        DiagramForm diagram = Get<DiagramForm>("diagramForm");
        Assert.True(diagram.Visible);
        foreach (PictureBox box in diagram.Controls.OfType<PictureBox>())
        {
            Bitmap image = (Bitmap)box.Image;
            // the phase C voltage arrow and current bar are red
            Assert.Contains(Enumerable.Range(0, image.Width * image.Height).Select(p => image.GetPixel(p % image.Width, p / image.Width)), c => c.R > 200 && c.G < 80 && c.B < 80);
            // nothing runs out at the right end of the plot: neither the phase C bar nor the UB label reaches its last 14 px
            Assert.DoesNotContain(Enumerable.Range(0, image.Height * 14).Select(p => image.GetPixel(image.Width - 40 + p % 14, p / 14)), c => c.A > 200 && (c.R > 200 && c.G < 80 && c.B < 80 || c.R < 120 && c.G < 120 && c.B < 120));
        }
    }

}
