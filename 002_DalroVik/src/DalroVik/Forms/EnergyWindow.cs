using System;
using System.Drawing;
using System.Windows.Forms;
using PG.Counter;
using PG.NetKernel;

namespace DalroVik.Forms
{
    /// <summary>
    /// Энергия выбранного счетчика на начало суток и по месяцам: показания на начало месяца
    /// (SelectEnergy) или потребленная за месяц энергия. Данные других счетчиков не показываются.
    /// </summary>
    public class EnergyWindow : BaseWindow
    {
        DataGridView grid;

        public Device Device { get; set; }
        public bool SelectEnergy { get; set; } = true;

        public EnergyWindow(Manager manager)
        {
            grid = WindowLayout.Grid(this, "Показания энергии на начало месяца");
            DesignEnergyPotreblenia(grid);
        }

        public void CleanGrid()
        {
            DesignEnergyPotreblenia(grid);
        }

        public void ViewAll()
        {
            CleanGrid();
            if (Device != null)
            {
                ViewEnergyBeginDay(grid, Device);
                ViewEnergyFromMonth(Device);
            }
        }

        /// <summary>
        /// The consumption of the current month runs up to the current reading, so it is recounted.
        /// </summary>
        public void ViewEnergy(Device device)
        {
            if (device == Device && !SelectEnergy)
                ViewEnergyFromMonth(device);
        }

        public void ViewEnergyBeginDay(Device device)
        {
            if (device == Device)
                ViewEnergyBeginDay(grid, device);
        }

        /// <summary>
        /// One column per month, newest first: the readings at the start of the month, or the
        /// energy used in it (the next month's start, or the current reading, minus its start).
        /// </summary>
        public void ViewEnergyFromMonth(Device device)
        {
            if (device != Device) return;
            if (!SelectEnergy) device.energyForMonth.Calculate(device.energy);
            int column = -1, key = -1;
            foreach (EnergyForMonth.EM em in SelectEnergy ? device.energyForMonth.ListValueRead.ConvertAll(s => new EnergyForMonth.EM(s)) : device.energyForMonth.PotEnergy)
            {
                if (em.Year * 12 + em.Month != key)
                {
                    key = em.Year * 12 + em.Month;
                    column++;
                    string name = "Column_beginMonth" + column;
                    if (!grid.Columns.Contains(name))
                        grid.Columns.Add(name, "");
                    grid.Columns[name].HeaderText = (SelectEnergy ? "На 01." : "За ") + em.Month.ToString("00") + "." + (2000 + em.Year);
                }
                if (1 <= em.Tarif && em.Tarif <= 4)
                {
                    grid.Rows[em.Tarif - 1].Cells["Column_beginMonth" + column].Value = em.Active.ToString(device.energyForMonth.format);
                    grid.Rows[em.Tarif + 3].Cells["Column_beginMonth" + column].Value = em.Reactive.ToString(device.energyForMonth.format);
                }
            }
            grid.Invalidate(); // Mono repaints no header whose text changed
        }

        /// <summary>
        /// стиль таблицы энерг.потребления
        /// </summary>
        /// <param name="grid"></param>
        private void DesignEnergyPotreblenia(DataGridView grid)
            {
            grid.Rows.Clear();
            grid.Columns.Clear();
            grid.Columns.Add("Column_beginday0",   "На начало текущего дня");
            grid.Columns.Add("Column_beginday1",   "На начало пред-щего дня");
            grid.Columns.Add("Column_beginMonth0", "На начало текущего месяца");
            grid.Columns.Add("Column_beginMonth1", "На начало пред-щего месяца");

            // Only the first three of the four columns are frozen. They stay in view when
            // scrolling horizontally.
            for (int i = 0; i < 3; i++)
                {
                grid.Columns[i].Frozen = true;
                }
            // The tags tell later code which data kind fills each column: the two day columns
            // share EnergyForDay and the two month columns share EnergyForMonth.
            grid.Columns["Column_beginday0"].Tag   = FieldsName.EnergyForDay;
            grid.Columns["Column_beginday1"].Tag   = FieldsName.EnergyForDay;
            grid.Columns["Column_beginMonth0"].Tag = FieldsName.EnergyForMonth;
            grid.Columns["Column_beginMonth1"].Tag = FieldsName.EnergyForMonth;

            grid.Rows.Add(8);
            grid.Rows[0].HeaderCell.Value   = "Актив. Т1 кВт*ч";
            grid.Rows[1].HeaderCell.Value   = "Актив. Т2 кВт*ч";
            grid.Rows[2].HeaderCell.Value   = "Актив. Т3 кВт*ч";
            grid.Rows[3].HeaderCell.Value   = "Актив. Т4 кВт*ч";
            grid.Rows[4].HeaderCell.Value   = "Реакт. Т1 кВар*ч";
            grid.Rows[5].HeaderCell.Value   = "Реакт. Т2 кВар*ч";
            grid.Rows[6].HeaderCell.Value   = "Реакт. Т3 кВар*ч";
            grid.Rows[7].HeaderCell.Value   = "Реакт. Т4 кВар*ч";

            for (int j = 0; j < grid.Columns.Count; j++)
                {
                grid.Columns[j].MinimumWidth  = 64;
                grid.Columns[j].SortMode      = DataGridViewColumnSortMode.NotSortable;
                for (int i = 0; i < grid.Rows.Count; i++)
                    {
                    // Rows 0–3 (active, tariffs T1–T4) are shaded differently from rows 4–7
                    // (reactive, T1–T4).
                    if (i < 4)
                        {
                        grid[j, i].Style.BackColor = Color.LemonChiffon;
                        }
                    else
                        {
                        grid[j, i].Style.BackColor = Color.PaleGreen;
                        }
                    }
                }
            }

		/// <summary>
		/// Отображение ЭНЕРГИИ НА НАЧАЛО СУТОК
		/// </summary>
		private void ViewEnergyBeginDay(DataGridView grid, Device device)
		{
			if (device == null) return;
			try
			{

				if (device.energyBeginDay.EnableRead)
				{
					int i = 0;
					int tar = 0;
					for (int k = 0; k < device.energyBeginDay.ListEnergy.Count; k++)
					{
						// Active energy goes to row tar, in the column for Index. Class Three
						// meters also put reactive energy four rows lower. Example: tariff 2 uses
						// rows 1 and 5 (tariffs count from 1, as in the current energy).
						i = device.energyBeginDay.ListEnergy[k].Index;
						tar = device.energyBeginDay.ListEnergy[k].Tarif - 1;
						grid.Rows[tar].Cells["Column_beginday" + i].Value = device.energyBeginDay.ListEnergy[k].ActiveS;
						if (device.DeviceClass == DeviceClass.Three)
						{
							grid.Rows[(4 + tar)].Cells["Column_beginday" + i].Value = device.energyBeginDay.ListEnergy[k].ReactiveS;
						}
					}
				}
			}
			catch (Exception e)
			{
				Log.Message(LogLevel.Error, "View EnergyBeginDay error: " + e.Message);
			}
		}
    }
}
