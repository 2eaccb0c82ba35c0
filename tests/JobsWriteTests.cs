using System;
using System.Linq;
using System.Windows.Forms;
using DalroVik.Forms;
using Meter;
using PG.Counter;
using PG.NetKernel;
using Xunit;

/// <summary>J28–J39: the write jobs and the program's own windows, through the real main window on the stand-in line</summary>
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

    /// <summary>The write status window's cell of a meter and a written field</summary>
    object Status(int row, string field)
    {
        DataGridView g = All(Get<Form>("statusWindow")).OfType<DataGridView>().Single();
        return g.Columns.Contains(field) ? g[field, row].Value : null;
    }

    /// <summary>J28 the tariff template edited on tab Тарификация (locked while the template is the source), J32 written part by part through the split button's menu</summary>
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
        Assert.Equal("Начало - окончание пиковой зоны", grid.Columns["T2"].HeaderText);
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

    /// <summary>J29 all parameters: to the ticked meters (none ticked: a warning; the second meter refuses the default channel password), to the selected one, by group writes; the status window</summary>
    [Fact]
    public void AllParametersAreWrittenByTheThreeMenus()
    {
        Search();
        Get<CheckBox>("checkBoxManual").CheckState = CheckState.Checked;
        MyControls.ControlMaskBox category = Get<MyControls.ControlMaskBox>("controlCategory");
        MyControls.ControlDataTime date = Get<MyControls.ControlDataTime>("controlDeviceData"), time = Get<MyControls.ControlDataTime>("controlDeviceTime");
        date.UseSytemTime = time.UseSytemTime = false;
        time.DataSource = DateTime.Today.AddHours(10);
        MeterState m = line.Meters[0];
        Cell("dataGridViewWriteData", "CellEnter", "Column_Counter2", 0);
        string[] items = { "всеПараметрыToolStripMenuItem", "всеПараметрыВВыделенныйСчетчикToolStripMenuItem", "всеПараметрыВоВсеСчетчикигрупповымиToolStripMenuItem" };
        Answer(Press("OK"));
        Click(items[0]);
        Assert.Equal("Не выбрано ни одного счетчика для записи.", said.Last());
        Tick(0, 1);
        for (int i = 0; i < 3; i++)
        {
            category.DataSource = "0" + (5 + i);
            date.DataSource = new DateTime(2025, 6 + i, 3);
            Click(items[i]);
            Exchange();
            Assert.Equal(category.DataSource, m.Category);
            Assert.InRange((m.Now - date.DataSource.AddHours(10)).TotalSeconds, 0, 10);
            Assert.Equal(i == 0 ? "NotCorrect" : null, Status(1, "KK"));
        }

        Assert.Equal("01", line.Meters[1].Category);
        Get<Form>("statusWindow").Visible = false;
        Click("окноСтатусаЗаписиДанныхToolStripMenuItem");
        Assert.True(Get<Form>("statusWindow").Visible);
    }
}
