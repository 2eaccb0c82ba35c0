/*
 * Sets up grids, columns and profile controls on several tabs, hooking their events to form
 * handlers.
 */
namespace DalroVik.Forms
{
    using System;
    using System.Windows.Forms;

    public partial class MainForm
    {
        /// <summary>
        /// Cell styles are created up front, then filled in where each column or grid is set up.
        /// </summary>
        private void InitializeComponentPart2()
	{
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle165 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle166 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle167 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle168 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle169 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle170 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle171 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle172 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle173 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle174 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle175 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle176 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle177 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle178 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle179 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle180 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle181 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle182 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle183 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle184 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle185 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle186 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle187 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle188 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle189 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle190 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle191 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle192 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle193 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle194 = new System.Windows.Forms.DataGridViewCellStyle();
	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle195 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle196 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle197 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle198 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle199 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle200 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle201 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle202 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle203 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle204 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle205 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle206 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle207 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle208 = new System.Windows.Forms.DataGridViewCellStyle();
	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle209 = new System.Windows.Forms.DataGridViewCellStyle();
	//
	// Column_MonthE0
	//
	this.Column_MonthE0.HeaderText = "Таблица показаний энергии на начало суток";
	this.Column_MonthE0.Name = "Column_MonthE0";
	this.Column_MonthE0.ReadOnly = true;
	this.Column_MonthE0.Resizable = System.Windows.Forms.DataGridViewTriState.True;
	this.Column_MonthE0.Text = "показать";
	this.Column_MonthE0.ToolTipText = "Таблица показаний энергии на начало суток по месяцам";
	this.Column_MonthE0.UseColumnTextForButtonValue = true;
	//
	// Column_EA0
	//
	this.Column_EA0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle165.BackColor = System.Drawing.Color.LemonChiffon;
	this.Column_EA0.DefaultCellStyle = dataGridViewCellStyle165;
	this.Column_EA0.HeaderText = "актив энергия т.1 кВт*ч";
	this.Column_EA0.MinimumWidth = 64;
	this.Column_EA0.Name = "Column_EA0";
	this.Column_EA0.ReadOnly = true;
	this.Column_EA0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_EA0.Width = 64;
	//
	// Column_EA1
	//
	this.Column_EA1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle166.BackColor = System.Drawing.Color.LemonChiffon;
	this.Column_EA1.DefaultCellStyle = dataGridViewCellStyle166;
	this.Column_EA1.HeaderText = "актив энергия т.2 кВт*ч";
	this.Column_EA1.MinimumWidth = 64;
	this.Column_EA1.Name = "Column_EA1";
	this.Column_EA1.ReadOnly = true;
	this.Column_EA1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_EA1.Width = 64;
	//
	// Column_EA2
	//
	this.Column_EA2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle167.BackColor = System.Drawing.Color.LemonChiffon;
	this.Column_EA2.DefaultCellStyle = dataGridViewCellStyle167;
	this.Column_EA2.HeaderText = "актив энергия т.3 кВт*ч";
	this.Column_EA2.MinimumWidth = 64;
	this.Column_EA2.Name = "Column_EA2";
	this.Column_EA2.ReadOnly = true;
	this.Column_EA2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_EA2.Width = 64;
	//
	// Column_EA3
	//
	this.Column_EA3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle168.BackColor = System.Drawing.Color.LemonChiffon;
	this.Column_EA3.DefaultCellStyle = dataGridViewCellStyle168;
	this.Column_EA3.HeaderText = "актив энергия т.4 кВт*ч";
	this.Column_EA3.MinimumWidth = 64;
	this.Column_EA3.Name = "Column_EA3";
	this.Column_EA3.ReadOnly = true;
	this.Column_EA3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_EA3.Width = 64;
	//
	// Column_ESummaA
	//
	this.Column_ESummaA.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle169.BackColor = System.Drawing.Color.PaleGoldenrod;
	this.Column_ESummaA.DefaultCellStyle = dataGridViewCellStyle169;
	this.Column_ESummaA.HeaderText = "Сумма  активной энергии  кВт*ч";
	this.Column_ESummaA.MinimumWidth = 64;
	this.Column_ESummaA.Name = "Column_ESummaA";
	this.Column_ESummaA.ReadOnly = true;
	this.Column_ESummaA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ESummaA.Width = 64;
	//
	// Column_ER0
	//
	this.Column_ER0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle170.BackColor = System.Drawing.Color.PaleGreen;
	this.Column_ER0.DefaultCellStyle = dataGridViewCellStyle170;
	this.Column_ER0.HeaderText = "реактив энергия т.1 кВар*ч";
	this.Column_ER0.MinimumWidth = 64;
	this.Column_ER0.Name = "Column_ER0";
	this.Column_ER0.ReadOnly = true;
	this.Column_ER0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ER0.Width = 64;
	//
	// Column_ER1
	//
	this.Column_ER1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle171.BackColor = System.Drawing.Color.PaleGreen;
	this.Column_ER1.DefaultCellStyle = dataGridViewCellStyle171;
	this.Column_ER1.HeaderText = "реактив энергия т.2 кВар*ч";
	this.Column_ER1.MinimumWidth = 64;
	this.Column_ER1.Name = "Column_ER1";
	this.Column_ER1.ReadOnly = true;
	this.Column_ER1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ER1.Width = 64;
	//
	// Column_ER2
	//
	this.Column_ER2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle172.BackColor = System.Drawing.Color.PaleGreen;
	this.Column_ER2.DefaultCellStyle = dataGridViewCellStyle172;
	this.Column_ER2.HeaderText = "реактив энергия т.3 кВар*ч";
	this.Column_ER2.MinimumWidth = 64;
	this.Column_ER2.Name = "Column_ER2";
	this.Column_ER2.ReadOnly = true;
	this.Column_ER2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ER2.Width = 64;
	//
	// Column_ER3
	//
	this.Column_ER3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle173.BackColor = System.Drawing.Color.PaleGreen;
	this.Column_ER3.DefaultCellStyle = dataGridViewCellStyle173;
	this.Column_ER3.HeaderText = "реактив энергия т.4 кВар*ч";
	this.Column_ER3.MinimumWidth = 64;
	this.Column_ER3.Name = "Column_ER3";
	this.Column_ER3.ReadOnly = true;
	this.Column_ER3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ER3.Width = 64;
	//
	// Column_ESummaR
	//
	this.Column_ESummaR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle174.BackColor = System.Drawing.Color.LimeGreen;
	this.Column_ESummaR.DefaultCellStyle = dataGridViewCellStyle174;
	this.Column_ESummaR.HeaderText = "Сумма реактивной энергии кВар*ч";
	this.Column_ESummaR.MinimumWidth = 64;
	this.Column_ESummaR.Name = "Column_ESummaR";
	this.Column_ESummaR.ReadOnly = true;
	this.Column_ESummaR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_ESummaR.Width = 64;
	//
	// Column_EP0
	//
	this.Column_EP0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_EP0.HeaderText = "Энергия с привышением лимита т.1 кВт*ч";
	this.Column_EP0.MinimumWidth = 74;
	this.Column_EP0.Name = "Column_EP0";
	this.Column_EP0.ReadOnly = true;
	this.Column_EP0.Width = 74;
	//
	// Column_EP1
	//
	this.Column_EP1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_EP1.HeaderText = "Энергия с привышением лимита т.2 кВт*ч";
	this.Column_EP1.MinimumWidth = 74;
	this.Column_EP1.Name = "Column_EP1";
	this.Column_EP1.ReadOnly = true;
	this.Column_EP1.Width = 74;
	//
	// Column_EP2
	//
	this.Column_EP2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_EP2.HeaderText = "Энергия с привышением лимита т.3 кВт*ч";
	this.Column_EP2.MinimumWidth = 74;
	this.Column_EP2.Name = "Column_EP2";
	this.Column_EP2.ReadOnly = true;
	this.Column_EP2.Width = 74;
	//
	// Column_EP3
	//
	this.Column_EP3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_EP3.HeaderText = "Энергия с привышением лимита т.4 кВт*ч";
	this.Column_EP3.MinimumWidth = 74;
	this.Column_EP3.Name = "Column_EP3";
	this.Column_EP3.ReadOnly = true;
	this.Column_EP3.Width = 74;
	//
	// Column_EPSum
	//
	this.Column_EPSum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle175.BackColor = System.Drawing.Color.PaleGoldenrod;
	this.Column_EPSum.DefaultCellStyle = dataGridViewCellStyle175;
	this.Column_EPSum.HeaderText = "Сумма энергия с привышением лимита кВт*ч";
	this.Column_EPSum.MinimumWidth = 74;
	this.Column_EPSum.Name = "Column_EPSum";
	this.Column_EPSum.ReadOnly = true;
	this.Column_EPSum.Width = 74;
	//
	// tabPage04
	//
	this.tabPage04.Controls.Add(this.dataGridView12);
	this.tabPage04.ImageIndex = 5;
	this.tabPage04.Location = new System.Drawing.Point(4, 4);
	this.tabPage04.Name = "tabPage04";
	this.tabPage04.Size = new System.Drawing.Size(1020, 477);
	this.tabPage04.TabIndex = 7;
	this.tabPage04.Text = "Мощность Напряжение Ток";
	this.tabPage04.UseVisualStyleBackColor = true;
	//
	// dataGridView12
	//
	this.dataGridView12.AllowUserToAddRows = false;
	this.dataGridView12.AllowUserToDeleteRows = false;
	this.dataGridView12.AllowUserToResizeRows = false;
	this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.dataGridView12.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter12,
            this.Column_PlantNamber12,
            this.Column_P0,
            this.Column_P1,
            this.Column_P2,
            this.Column_P3,
            this.Column10,
            this.Column_P4,
            this.Column_P5,
            this.Column_P6,
            this.Column_P7,
            this.Column7,
            this.Column_I0,
            this.Column_I1,
            this.Column_I2,
            this.Column8,
            this.Column_I3,
            this.Column_I4,
            this.Column_I5,
            this.Column6,
            this.Column_Frecon});
	this.dataGridView12.Dock = System.Windows.Forms.DockStyle.Fill;
	this.dataGridView12.Location = new System.Drawing.Point(0, 0);
	this.dataGridView12.Margin = new System.Windows.Forms.Padding(0);
	this.dataGridView12.MultiSelect = false;
	this.dataGridView12.Name = "dataGridView12";
	this.dataGridView12.ReadOnly = true;
	this.dataGridView12.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
	dataGridViewCellStyle176.NullValue = null;
	this.dataGridView12.RowsDefaultCellStyle = dataGridViewCellStyle176;
	this.dataGridView12.RowTemplate.Height = 23;
	this.dataGridView12.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
	this.dataGridView12.Size = new System.Drawing.Size(1020, 477);
	this.dataGridView12.TabIndex = 3;
	this.dataGridView12.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DataGridView_MouseDoubleClick);
	this.dataGridView12.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
	//
	// Column_Counter12
	//
	this.Column_Counter12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle177.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle177.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	dataGridViewCellStyle177.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle177.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.Column_Counter12.DefaultCellStyle = dataGridViewCellStyle177;
	this.Column_Counter12.Frozen = true;
	this.Column_Counter12.HeaderText = "Счетчик";
	this.Column_Counter12.MinimumWidth = 64;
	this.Column_Counter12.Name = "Column_Counter12";
	this.Column_Counter12.ReadOnly = true;
	this.Column_Counter12.Width = 64;
	//
	// Column_PlantNamber12
	//
	this.Column_PlantNamber12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle178.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
	dataGridViewCellStyle178.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	this.Column_PlantNamber12.DefaultCellStyle = dataGridViewCellStyle178;
	this.Column_PlantNamber12.Frozen = true;
	this.Column_PlantNamber12.HeaderText = "Заводской номер";
	this.Column_PlantNamber12.MinimumWidth = 64;
	this.Column_PlantNamber12.Name = "Column_PlantNamber12";
	this.Column_PlantNamber12.ReadOnly = true;
	this.Column_PlantNamber12.Width = 64;
	//
	// Column_P0
	//
	this.Column_P0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle179.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_P0.DefaultCellStyle = dataGridViewCellStyle179;
	this.Column_P0.HeaderText = "Активная мощность 1 фаза  кВт";
	this.Column_P0.MinimumWidth = 64;
	this.Column_P0.Name = "Column_P0";
	this.Column_P0.ReadOnly = true;
	this.Column_P0.Width = 64;
	//
	// Column_P1
	//
	this.Column_P1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle180.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_P1.DefaultCellStyle = dataGridViewCellStyle180;
	this.Column_P1.HeaderText = "Активная мощность 2 фаза кВт";
	this.Column_P1.MinimumWidth = 64;
	this.Column_P1.Name = "Column_P1";
	this.Column_P1.ReadOnly = true;
	this.Column_P1.Width = 64;
	//
	// Column_P2
	//
	this.Column_P2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle181.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	this.Column_P2.DefaultCellStyle = dataGridViewCellStyle181;
	this.Column_P2.HeaderText = "Активная мощность 3 фаза кВт ";
	this.Column_P2.MinimumWidth = 64;
	this.Column_P2.Name = "Column_P2";
	this.Column_P2.ReadOnly = true;
	this.Column_P2.Width = 64;
	//
	// Column_P3
	//
	this.Column_P3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_P3.HeaderText = "Активная мощность сумма кВт";
	this.Column_P3.MinimumWidth = 64;
	this.Column_P3.Name = "Column_P3";
	this.Column_P3.ReadOnly = true;
	this.Column_P3.Width = 64;
	//
	// Column10
	//
	this.Column10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
	dataGridViewCellStyle182.BackColor = System.Drawing.SystemColors.AppWorkspace;
	dataGridViewCellStyle182.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
	this.Column10.DefaultCellStyle = dataGridViewCellStyle182;
	this.Column10.HeaderText = "";
	this.Column10.Name = "Column10";
	this.Column10.ReadOnly = true;
	this.Column10.Width = 19;
	//
	// Column_P4
	//
	this.Column_P4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle183.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_P4.DefaultCellStyle = dataGridViewCellStyle183;
	this.Column_P4.HeaderText = "Реактивная мощность 1 фаза кВар";
	this.Column_P4.MinimumWidth = 64;
	this.Column_P4.Name = "Column_P4";
	this.Column_P4.ReadOnly = true;
	this.Column_P4.Width = 64;
	//
	// Column_P5
	//
	this.Column_P5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle184.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_P5.DefaultCellStyle = dataGridViewCellStyle184;
	this.Column_P5.HeaderText = "Реактивная мощность 2 фаза кВар";
	this.Column_P5.MinimumWidth = 64;
	this.Column_P5.Name = "Column_P5";
	this.Column_P5.ReadOnly = true;
	this.Column_P5.Width = 64;
	//
	// Column_P6
	//
	this.Column_P6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle185.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	this.Column_P6.DefaultCellStyle = dataGridViewCellStyle185;
	this.Column_P6.HeaderText = "Реактивная мощность 3 фаза кВар";
	this.Column_P6.MinimumWidth = 64;
	this.Column_P6.Name = "Column_P6";
	this.Column_P6.ReadOnly = true;
	this.Column_P6.Width = 64;
	//
	// Column_P7
	//
	this.Column_P7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_P7.HeaderText = "Реактивная мощность сумма кВар";
	this.Column_P7.MinimumWidth = 64;
	this.Column_P7.Name = "Column_P7";
	this.Column_P7.ReadOnly = true;
	this.Column_P7.Width = 64;
	//
	// Column7
	//
	this.Column7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
	dataGridViewCellStyle186.BackColor = System.Drawing.SystemColors.AppWorkspace;
	dataGridViewCellStyle186.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
	this.Column7.DefaultCellStyle = dataGridViewCellStyle186;
	this.Column7.HeaderText = "";
	this.Column7.Name = "Column7";
	this.Column7.ReadOnly = true;
	this.Column7.Width = 19;
	//
	// Column_I0
	//
	this.Column_I0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle187.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_I0.DefaultCellStyle = dataGridViewCellStyle187;
	this.Column_I0.HeaderText = "Ток 1 фаза (Ампер)";
	this.Column_I0.MinimumWidth = 64;
	this.Column_I0.Name = "Column_I0";
	this.Column_I0.ReadOnly = true;
	this.Column_I0.Width = 64;
	//
	// Column_I1
	//
	this.Column_I1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle188.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_I1.DefaultCellStyle = dataGridViewCellStyle188;
	this.Column_I1.HeaderText = "Ток 2 фаза (Ампер)";
	this.Column_I1.MinimumWidth = 64;
	this.Column_I1.Name = "Column_I1";
	this.Column_I1.ReadOnly = true;
	this.Column_I1.Width = 64;
	//
	// Column_I2
	//
	this.Column_I2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle189.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	this.Column_I2.DefaultCellStyle = dataGridViewCellStyle189;
	this.Column_I2.HeaderText = "Ток 3 фаза (Ампер)";
	this.Column_I2.MinimumWidth = 64;
	this.Column_I2.Name = "Column_I2";
	this.Column_I2.ReadOnly = true;
	this.Column_I2.Width = 64;
	//
	// Column8
	//
	this.Column8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
	dataGridViewCellStyle190.BackColor = System.Drawing.SystemColors.AppWorkspace;
	dataGridViewCellStyle190.SelectionBackColor = System.Drawing.SystemColors.AppWorkspace;
	this.Column8.DefaultCellStyle = dataGridViewCellStyle190;
	this.Column8.HeaderText = "";
	this.Column8.Name = "Column8";
	this.Column8.ReadOnly = true;
	this.Column8.Width = 19;
	//
	// Column_I3
	//
	this.Column_I3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle191.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_I3.DefaultCellStyle = dataGridViewCellStyle191;
	this.Column_I3.HeaderText = "Напряжение 1 фаза (Вольт)";
	this.Column_I3.MinimumWidth = 64;
	this.Column_I3.Name = "Column_I3";
	this.Column_I3.ReadOnly = true;
	this.Column_I3.Width = 64;
	//
	// Column_I4
	//
	this.Column_I4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle192.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
	this.Column_I4.DefaultCellStyle = dataGridViewCellStyle192;
	this.Column_I4.HeaderText = "Напряжение 2 фаза (Вольт)";
	this.Column_I4.MinimumWidth = 64;
	this.Column_I4.Name = "Column_I4";
	this.Column_I4.ReadOnly = true;
	this.Column_I4.Width = 64;
	//
	// Column_I5
	//
	this.Column_I5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle193.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
	this.Column_I5.DefaultCellStyle = dataGridViewCellStyle193;
	this.Column_I5.HeaderText = "Напряжение 3 фаза (Вольт)";
	this.Column_I5.MinimumWidth = 64;
	this.Column_I5.Name = "Column_I5";
	this.Column_I5.ReadOnly = true;
	this.Column_I5.Width = 64;
	//
	// Column6
	//
	this.Column6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
	this.Column6.HeaderText = "";
	this.Column6.Name = "Column6";
	this.Column6.ReadOnly = true;
	this.Column6.Width = 19;
	//
	// Column_Frecon
	//
	this.Column_Frecon.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
	dataGridViewCellStyle194.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
	dataGridViewCellStyle194.ForeColor = System.Drawing.Color.Red;
	this.Column_Frecon.DefaultCellStyle = dataGridViewCellStyle194;
	this.Column_Frecon.HeaderText = "Частота сети (Гц)";
	this.Column_Frecon.MinimumWidth = 64;
	this.Column_Frecon.Name = "Column_Frecon";
	this.Column_Frecon.ReadOnly = true;
	this.Column_Frecon.Width = 95;
	//
	// tabPage05
	//
	this.tabPage05.BackColor = System.Drawing.Color.Transparent;
	this.tabPage05.Controls.Add(this.pictureBox1);
	this.tabPage05.Controls.Add(this.flowProfilePanel);
	this.tabPage05.Controls.Add(this.panel4);
	this.tabPage05.Controls.Add(this.dataGridView8);
	this.tabPage05.ImageIndex = 5;
	this.tabPage05.Location = new System.Drawing.Point(4, 4);
	this.tabPage05.Name = "tabPage05";
	this.tabPage05.Size = new System.Drawing.Size(1020, 477);
	this.tabPage05.TabIndex = 5;
	this.tabPage05.Text = "Профиль мощности";
	this.tabPage05.UseVisualStyleBackColor = true;
	//
	// pictureBox1
	//
	this.pictureBox1.BackColor = System.Drawing.Color.White;
	this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.pictureBox1.Location = new System.Drawing.Point(228, 229);
	this.pictureBox1.Name = "pictureBox1";
	this.pictureBox1.Padding = new System.Windows.Forms.Padding(3);
	this.pictureBox1.Size = new System.Drawing.Size(792, 248);
	this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	this.pictureBox1.TabIndex = 23;
	this.pictureBox1.TabStop = false;
	//
	// flowProfilePanel
	//
	this.flowProfilePanel.Controls.Add(this.checkBox6);
	this.flowProfilePanel.Controls.Add(this.checkBox7);
	this.flowProfilePanel.Controls.Add(this.checkBox8);
	this.flowProfilePanel.Controls.Add(this.checkBox9);
	this.flowProfilePanel.Dock = System.Windows.Forms.DockStyle.Top;
	this.flowProfilePanel.Location = new System.Drawing.Point(228, 206);
	this.flowProfilePanel.Name = "flowProfilePanel";
	this.flowProfilePanel.Size = new System.Drawing.Size(792, 23);
	this.flowProfilePanel.TabIndex = 24;
	//
	// checkBox6
	//
	this.checkBox6.AutoSize = true;
	this.checkBox6.BackColor = System.Drawing.Color.Blue;
	this.checkBox6.Checked = true;
	this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
	this.checkBox6.ForeColor = System.Drawing.Color.White;
	this.checkBox6.Location = new System.Drawing.Point(3, 3);
	this.checkBox6.Name = "checkBox6";
	this.checkBox6.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
	this.checkBox6.Size = new System.Drawing.Size(161, 17);
	this.checkBox6.TabIndex = 0;
	this.checkBox6.Text = "Актив. средняя мощность";
	this.checkBox6.UseVisualStyleBackColor = false;
	this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
	//
	// checkBox7
	//
	this.checkBox7.AutoSize = true;
	this.checkBox7.BackColor = System.Drawing.Color.Red;
	this.checkBox7.Checked = true;
	this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
	this.checkBox7.ForeColor = System.Drawing.Color.White;
	this.checkBox7.Location = new System.Drawing.Point(170, 3);
	this.checkBox7.Name = "checkBox7";
	this.checkBox7.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
	this.checkBox7.Size = new System.Drawing.Size(148, 17);
	this.checkBox7.TabIndex = 1;
	this.checkBox7.Text = "Актив. макс. мощность";
	this.checkBox7.UseVisualStyleBackColor = false;
	this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
	//
	// checkBox8
	//
	this.checkBox8.AutoSize = true;
	this.checkBox8.BackColor = System.Drawing.Color.Green;
	this.checkBox8.Checked = true;
	this.checkBox8.CheckState = System.Windows.Forms.CheckState.Checked;
	this.checkBox8.ForeColor = System.Drawing.Color.White;
	this.checkBox8.Location = new System.Drawing.Point(324, 3);
	this.checkBox8.Name = "checkBox8";
	this.checkBox8.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
	this.checkBox8.Size = new System.Drawing.Size(161, 17);
	this.checkBox8.TabIndex = 2;
	this.checkBox8.Text = "Реакт. средняя мощность";
	this.checkBox8.UseVisualStyleBackColor = false;
	this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
	//
	// checkBox9
	//
	this.checkBox9.AutoSize = true;
	this.checkBox9.BackColor = System.Drawing.Color.Gold;
	this.checkBox9.Checked = true;
	this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
	this.checkBox9.ForeColor = System.Drawing.Color.Black;
	this.checkBox9.Location = new System.Drawing.Point(491, 3);
	this.checkBox9.Name = "checkBox9";
	this.checkBox9.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
	this.checkBox9.Size = new System.Drawing.Size(148, 17);
	this.checkBox9.TabIndex = 3;
	this.checkBox9.Text = "Реакт. макс. мощность";
	this.checkBox9.UseVisualStyleBackColor = false;
	this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
	//
	// panel4
	//
	this.panel4.BackColor = System.Drawing.SystemColors.Control;
	this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	this.panel4.Controls.Add(this.trackBar1);
	this.panel4.Controls.Add(this.flowLayoutPanel5);
	this.panel4.Controls.Add(this.buttonBackColor2);
	this.panel4.Controls.Add(this.buttonBackColor1);
	this.panel4.Controls.Add(this.dataGridViewProfile);
	this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
	this.panel4.Location = new System.Drawing.Point(228, 0);
	this.panel4.Name = "panel4";
	this.panel4.Size = new System.Drawing.Size(792, 206);
	this.panel4.TabIndex = 22;
	//
	// trackBar1
	//
	this.trackBar1.AutoSize = false;
	this.trackBar1.BackColor = System.Drawing.SystemColors.Control;
	this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
	this.trackBar1.LargeChange = 47;
	this.trackBar1.Location = new System.Drawing.Point(0, 44);
	this.trackBar1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
	this.trackBar1.Name = "trackBar1";
	this.trackBar1.Size = new System.Drawing.Size(790, 30);
	this.trackBar1.TabIndex = 26;
	this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
	//
	// flowLayoutPanel5
	//
	this.flowLayoutPanel5.AutoSize = true;
	this.flowLayoutPanel5.Controls.Add(this.butReadProfile);
	this.flowLayoutPanel5.Controls.Add(this.butReadNewProfile);
	this.flowLayoutPanel5.Controls.Add(this.dateTimePickerProfile);
	this.flowLayoutPanel5.Controls.Add(this.buttonDownDay);
	this.flowLayoutPanel5.Controls.Add(this.buttonUpDay);
	this.flowLayoutPanel5.Controls.Add(this.buttonExportProfile);
	this.flowLayoutPanel5.Controls.Add(this.buttonPrintPower);
	this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
	this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
	this.flowLayoutPanel5.Name = "flowLayoutPanel5";
	this.flowLayoutPanel5.Size = new System.Drawing.Size(790, 44);
	this.flowLayoutPanel5.TabIndex = 27;
	//
	// butReadProfile
	//
	this.butReadProfile.Image = global::DalroVik.Properties.Resources.db_update;
	this.butReadProfile.Location = new System.Drawing.Point(3, 3);
	this.butReadProfile.Name = "butReadProfile";
	this.butReadProfile.Size = new System.Drawing.Size(92, 38);
	this.butReadProfile.TabIndex = 26;
	this.butReadProfile.Text = "Прочитать профиль";
	this.butReadProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.butReadProfile.UseVisualStyleBackColor = true;
	this.butReadProfile.Click += new System.EventHandler(this.butReadProfile_Click);
	//
	// butReadNewProfile
	//
	this.butReadNewProfile.Image = global::DalroVik.Properties.Resources.edit_add;
	this.butReadNewProfile.Location = new System.Drawing.Point(101, 3);
	this.butReadNewProfile.Name = "butReadNewProfile";
	this.butReadNewProfile.Size = new System.Drawing.Size(86, 38);
	this.butReadNewProfile.TabIndex = 27;
	this.butReadNewProfile.Text = "Новый получас";
	this.butReadNewProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.butReadNewProfile.UseVisualStyleBackColor = true;
	this.butReadNewProfile.Click += new System.EventHandler(this.butReadNewProfile_Click);
	//
	// dateTimePickerProfile
	//
	this.dateTimePickerProfile.CalendarFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	this.dateTimePickerProfile.CustomFormat = " HH:mm / dd MMMM yyyy";
	this.dateTimePickerProfile.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	this.dateTimePickerProfile.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
	this.dateTimePickerProfile.Location = new System.Drawing.Point(193, 3);
	this.dateTimePickerProfile.Name = "dateTimePickerProfile";
	this.dateTimePickerProfile.Size = new System.Drawing.Size(206, 26);
	this.dateTimePickerProfile.TabIndex = 12;
	this.dateTimePickerProfile.ValueChanged += new System.EventHandler(this.dateTimePickerProfile_ValueChanged);
	//
	// buttonDownDay
	//
	this.buttonDownDay.Image = ((System.Drawing.Image)(resources.GetObject("buttonDownDay.Image")));
	this.buttonDownDay.Location = new System.Drawing.Point(405, 3);
	this.buttonDownDay.Name = "buttonDownDay";
	this.buttonDownDay.Size = new System.Drawing.Size(27, 30);
	this.buttonDownDay.TabIndex = 13;
	this.buttonDownDay.UseVisualStyleBackColor = true;
	this.buttonDownDay.Click += new System.EventHandler(this.buttonDownDay_Click);
	//
	// buttonUpDay
	//
	this.buttonUpDay.Image = ((System.Drawing.Image)(resources.GetObject("buttonUpDay.Image")));
	this.buttonUpDay.Location = new System.Drawing.Point(438, 3);
	this.buttonUpDay.Name = "buttonUpDay";
	this.buttonUpDay.Size = new System.Drawing.Size(27, 30);
	this.buttonUpDay.TabIndex = 14;
	this.buttonUpDay.UseVisualStyleBackColor = true;
	this.buttonUpDay.Click += new System.EventHandler(this.buttonUpDay_Click);
	//
	// buttonExportProfile
	//
	this.buttonExportProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.buttonExportProfile.Image = global::DalroVik.Properties.Resources.floppy_unmount;
	this.buttonExportProfile.Location = new System.Drawing.Point(471, 3);
	this.buttonExportProfile.Name = "buttonExportProfile";
	this.buttonExportProfile.Size = new System.Drawing.Size(44, 38);
	this.buttonExportProfile.TabIndex = 25;
	this.buttonExportProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
	this.toolTip1.SetToolTip(this.buttonExportProfile, "Сохранить в файл (csv)");
	this.buttonExportProfile.UseVisualStyleBackColor = true;
	this.buttonExportProfile.Click += new System.EventHandler(this.buttonExportProfile_Click);
	//
	// buttonPrintPower
	//
	this.buttonPrintPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.buttonPrintPower.Image = global::DalroVik.Properties.Resources.fileprint;
	this.buttonPrintPower.Location = new System.Drawing.Point(521, 3);
	this.buttonPrintPower.Name = "buttonPrintPower";
	this.buttonPrintPower.Size = new System.Drawing.Size(42, 38);
	this.buttonPrintPower.TabIndex = 22;
	this.buttonPrintPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	this.toolTip1.SetToolTip(this.buttonPrintPower, "Печать графика");
	this.buttonPrintPower.UseVisualStyleBackColor = true;
	this.buttonPrintPower.Click += new System.EventHandler(this.buttonPrintPower_Click);
	//
	// buttonBackColor2
	//
	this.buttonBackColor2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.buttonBackColor2.Location = new System.Drawing.Point(697, 21);
	this.buttonBackColor2.Name = "buttonBackColor2";
	this.buttonBackColor2.Size = new System.Drawing.Size(85, 20);
	this.buttonBackColor2.TabIndex = 24;
	this.buttonBackColor2.Text = "Цвет фона 2";
	this.buttonBackColor2.UseVisualStyleBackColor = true;
	this.buttonBackColor2.Visible = false;
	this.buttonBackColor2.Click += new System.EventHandler(this.buttonBackColor2_Click);
	//
	// buttonBackColor1
	//
	this.buttonBackColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	this.buttonBackColor1.Location = new System.Drawing.Point(697, 2);
	this.buttonBackColor1.Name = "buttonBackColor1";
	this.buttonBackColor1.Size = new System.Drawing.Size(85, 20);
	this.buttonBackColor1.TabIndex = 23;
	this.buttonBackColor1.Text = "Цвет фона 1";
	this.buttonBackColor1.UseVisualStyleBackColor = true;
	this.buttonBackColor1.Visible = false;
	this.buttonBackColor1.Click += new System.EventHandler(this.buttonBackColor1_Click);
	//
	// dataGridViewProfile
	//
	this.dataGridViewProfile.AllowUserToAddRows = false;
	this.dataGridViewProfile.AllowUserToDeleteRows = false;
	this.dataGridViewProfile.AllowUserToResizeRows = false;
	dataGridViewCellStyle195.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
	dataGridViewCellStyle195.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle195.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle195.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle195.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle195.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle195.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridViewProfile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle195;
	this.dataGridViewProfile.ColumnHeadersHeight = 36;
	this.dataGridViewProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
	this.dataGridViewProfile.Cursor = System.Windows.Forms.Cursors.Arrow;
	dataGridViewCellStyle196.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
	dataGridViewCellStyle196.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle196.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle196.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle196.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle196.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle196.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridViewProfile.DefaultCellStyle = dataGridViewCellStyle196;
	this.dataGridViewProfile.Dock = System.Windows.Forms.DockStyle.Bottom;
	this.dataGridViewProfile.Location = new System.Drawing.Point(0, 74);
	this.dataGridViewProfile.Name = "dataGridViewProfile";
	this.dataGridViewProfile.ReadOnly = true;
	this.dataGridViewProfile.RowHeadersWidth = 165;
	dataGridViewCellStyle197.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridViewProfile.RowsDefaultCellStyle = dataGridViewCellStyle197;
	this.dataGridViewProfile.RowTemplate.Height = 18;
	this.dataGridViewProfile.Size = new System.Drawing.Size(790, 130);
	this.dataGridViewProfile.StandardTab = true;
	this.dataGridViewProfile.TabIndex = 21;
	//
	// dataGridView8
	//
	this.dataGridView8.AllowUserToAddRows = false;
	this.dataGridView8.AllowUserToDeleteRows = false;
	this.dataGridView8.AllowUserToResizeRows = false;
	dataGridViewCellStyle198.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle198.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle198.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle198.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle198.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle198.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle198.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView8.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle198;
	this.dataGridView8.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.dataGridView8.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter8,
            this.Column_PlantNamber8});
	dataGridViewCellStyle199.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle199.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle199.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle199.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle199.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle199.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle199.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridView8.DefaultCellStyle = dataGridViewCellStyle199;
	this.dataGridView8.Dock = System.Windows.Forms.DockStyle.Left;
	this.dataGridView8.Location = new System.Drawing.Point(0, 0);
	this.dataGridView8.MultiSelect = false;
	this.dataGridView8.Name = "dataGridView8";
	dataGridViewCellStyle200.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle200.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle200.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle200.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle200.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle200.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle200.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView8.RowHeadersDefaultCellStyle = dataGridViewCellStyle200;
	this.dataGridView8.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
	this.dataGridView8.RowTemplate.Height = 23;
	this.dataGridView8.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
	this.dataGridView8.Size = new System.Drawing.Size(228, 477);
	this.dataGridView8.TabIndex = 20;
	this.dataGridView8.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
	//
	// Column_Counter8
	//
	this.Column_Counter8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle201.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle201.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.Column_Counter8.DefaultCellStyle = dataGridViewCellStyle201;
	this.Column_Counter8.Frozen = true;
	this.Column_Counter8.HeaderText = "Счетчик";
	this.Column_Counter8.MinimumWidth = 64;
	this.Column_Counter8.Name = "Column_Counter8";
	this.Column_Counter8.ReadOnly = true;
	this.Column_Counter8.Width = 64;
	//
	// Column_PlantNamber8
	//
	this.Column_PlantNamber8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle202.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	this.Column_PlantNamber8.DefaultCellStyle = dataGridViewCellStyle202;
	this.Column_PlantNamber8.Frozen = true;
	this.Column_PlantNamber8.HeaderText = "Заводской номер";
	this.Column_PlantNamber8.MinimumWidth = 64;
	this.Column_PlantNamber8.Name = "Column_PlantNamber8";
	this.Column_PlantNamber8.ReadOnly = true;
	this.Column_PlantNamber8.Width = 64;
	//
	// tabPage06
	//
	this.tabPage06.AutoScroll = true;
	this.tabPage06.Controls.Add(this.dataGridViewJournal);
	this.tabPage06.Controls.Add(this.dataGridView11);
	this.tabPage06.ImageIndex = 6;
	this.tabPage06.Location = new System.Drawing.Point(4, 4);
	this.tabPage06.Name = "tabPage06";
	this.tabPage06.Size = new System.Drawing.Size(1020, 477);
	this.tabPage06.TabIndex = 6;
	this.tabPage06.Text = "Журналы событий";
	this.tabPage06.UseVisualStyleBackColor = true;
	//
	// dataGridViewJournal
	//
	this.dataGridViewJournal.AllowUserToAddRows = false;
	this.dataGridViewJournal.AllowUserToDeleteRows = false;
	dataGridViewCellStyle203.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle203.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle203.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle203.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle203.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle203.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle203.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridViewJournal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle203;
	this.dataGridViewJournal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.dataGridViewJournal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Journal0,
            this.Column_Journal1,
            this.Column_Journal2,
            this.Column_Journal3,
            this.Column_Journal4,
            this.Column_Journal5,
            this.Column_Journal6,
            this.Column_Journal7,
            this.Column_Journal8,
            this.Column_Journal9,
            this.Column_Journal10,
            this.Column_Journal11,
            this.Column_Journal12,
            this.Column_Journal13,
            this.Column_Journal14,
            this.Column_Journal15});
	dataGridViewCellStyle204.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle204.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle204.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle204.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle204.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle204.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle204.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridViewJournal.DefaultCellStyle = dataGridViewCellStyle204;
	this.dataGridViewJournal.Dock = System.Windows.Forms.DockStyle.Fill;
	this.dataGridViewJournal.Location = new System.Drawing.Point(252, 0);
	this.dataGridViewJournal.Name = "dataGridViewJournal";
	this.dataGridViewJournal.ReadOnly = true;
	dataGridViewCellStyle205.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle205.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle205.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle205.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle205.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle205.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle205.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridViewJournal.RowHeadersDefaultCellStyle = dataGridViewCellStyle205;
	this.dataGridViewJournal.RowTemplate.Height = 19;
	this.dataGridViewJournal.Size = new System.Drawing.Size(768, 477);
	this.dataGridViewJournal.TabIndex = 1;
	this.dataGridViewJournal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewJournal_CellDoubleClick);
	//
	// Column_Journal0
	//
	this.Column_Journal0.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal0.HeaderText = "отключение и включение питания";
	this.Column_Journal0.MinimumWidth = 100;
	this.Column_Journal0.Name = "Column_Journal0";
	this.Column_Journal0.ReadOnly = true;
	this.Column_Journal0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal1
	//
	this.Column_Journal1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal1.HeaderText = "до коррекции времени и после коррекции времени";
	this.Column_Journal1.MinimumWidth = 100;
	this.Column_Journal1.Name = "Column_Journal1";
	this.Column_Journal1.ReadOnly = true;
	this.Column_Journal1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal2
	//
	this.Column_Journal2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal2.HeaderText = "открытие - закрытие канала связи по  оптопорту";
	this.Column_Journal2.MinimumWidth = 100;
	this.Column_Journal2.Name = "Column_Journal2";
	this.Column_Journal2.ReadOnly = true;
	this.Column_Journal2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal3
	//
	this.Column_Journal3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal3.HeaderText = "вксрытие - закрытие крышки клемной колодки";
	this.Column_Journal3.MinimumWidth = 100;
	this.Column_Journal3.Name = "Column_Journal3";
	this.Column_Journal3.ReadOnly = true;
	this.Column_Journal3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal4
	//
	this.Column_Journal4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal4.HeaderText = "открытие - закрытие канала связи по RS 485";
	this.Column_Journal4.MinimumWidth = 100;
	this.Column_Journal4.Name = "Column_Journal4";
	this.Column_Journal4.ReadOnly = true;
	this.Column_Journal4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal5
	//
	this.Column_Journal5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal5.HeaderText = "ошибка измерителя";
	this.Column_Journal5.MinimumWidth = 100;
	this.Column_Journal5.Name = "Column_Journal5";
	this.Column_Journal5.ReadOnly = true;
	this.Column_Journal5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal6
	//
	this.Column_Journal6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal6.HeaderText = "вксрытие - закрытие крышки интерфейсной колодки";
	this.Column_Journal6.MinimumWidth = 100;
	this.Column_Journal6.Name = "Column_Journal6";
	this.Column_Journal6.ReadOnly = true;
	this.Column_Journal6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal7
	//
	this.Column_Journal7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal7.HeaderText = "отключение и включение напряжения фазы А";
	this.Column_Journal7.MinimumWidth = 100;
	this.Column_Journal7.Name = "Column_Journal7";
	this.Column_Journal7.ReadOnly = true;
	this.Column_Journal7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal8
	//
	this.Column_Journal8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal8.HeaderText = "отключение и включение напряжения фазы В";
	this.Column_Journal8.MinimumWidth = 100;
	this.Column_Journal8.Name = "Column_Journal8";
	this.Column_Journal8.ReadOnly = true;
	this.Column_Journal8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal9
	//
	this.Column_Journal9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal9.HeaderText = "отключение и включение напряжения фазы С";
	this.Column_Journal9.MinimumWidth = 100;
	this.Column_Journal9.Name = "Column_Journal9";
	this.Column_Journal9.ReadOnly = true;
	this.Column_Journal9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal10
	//
	this.Column_Journal10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal10.HeaderText = "Наличие тока (включение и отключение) при отсутствии напряжения фазы A";
	this.Column_Journal10.MinimumWidth = 100;
	this.Column_Journal10.Name = "Column_Journal10";
	this.Column_Journal10.ReadOnly = true;
	this.Column_Journal10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal11
	//
	this.Column_Journal11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal11.HeaderText = "Наличие тока (включение и отключение) при отсутствии напряжения фазы В";
	this.Column_Journal11.MinimumWidth = 100;
	this.Column_Journal11.Name = "Column_Journal11";
	this.Column_Journal11.ReadOnly = true;
	this.Column_Journal11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal12
	//
	this.Column_Journal12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal12.HeaderText = "Наличие тока (включение и отключение) при отсутствии напряжения фазы С";
	this.Column_Journal12.MinimumWidth = 100;
	this.Column_Journal12.Name = "Column_Journal12";
	this.Column_Journal12.ReadOnly = true;
	this.Column_Journal12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal13
	//
	this.Column_Journal13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal13.HeaderText = "Превышение напряжения 270 В. фаза А";
	this.Column_Journal13.MinimumWidth = 100;
	this.Column_Journal13.Name = "Column_Journal13";
	this.Column_Journal13.ReadOnly = true;
	this.Column_Journal13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal14
	//
	this.Column_Journal14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal14.HeaderText = "Превышение напряжения 270 В. фаза B";
	this.Column_Journal14.MinimumWidth = 100;
	this.Column_Journal14.Name = "Column_Journal14";
	this.Column_Journal14.ReadOnly = true;
	this.Column_Journal14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// Column_Journal15
	//
	this.Column_Journal15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
	this.Column_Journal15.HeaderText = "Превышение напряжения 270 В. фаза C";
	this.Column_Journal15.MinimumWidth = 100;
	this.Column_Journal15.Name = "Column_Journal15";
	this.Column_Journal15.ReadOnly = true;
	this.Column_Journal15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	//
	// dataGridView11
	//
	this.dataGridView11.AllowUserToAddRows = false;
	this.dataGridView11.AllowUserToDeleteRows = false;
	this.dataGridView11.AllowUserToResizeRows = false;
	dataGridViewCellStyle206.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle206.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle206.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle206.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle206.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle206.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle206.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView11.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle206;
	this.dataGridView11.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
	this.dataGridView11.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Counter11,
            this.Column_PlantNamber11,
            this.Column_Journal});
	dataGridViewCellStyle207.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle207.BackColor = System.Drawing.SystemColors.Window;
	dataGridViewCellStyle207.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle207.ForeColor = System.Drawing.SystemColors.ControlText;
	dataGridViewCellStyle207.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle207.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle207.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
	this.dataGridView11.DefaultCellStyle = dataGridViewCellStyle207;
	this.dataGridView11.Dock = System.Windows.Forms.DockStyle.Left;
	this.dataGridView11.Location = new System.Drawing.Point(0, 0);
	this.dataGridView11.MultiSelect = false;
	this.dataGridView11.Name = "dataGridView11";
	dataGridViewCellStyle208.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
	dataGridViewCellStyle208.BackColor = System.Drawing.SystemColors.Control;
	dataGridViewCellStyle208.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
	dataGridViewCellStyle208.ForeColor = System.Drawing.SystemColors.WindowText;
	dataGridViewCellStyle208.SelectionBackColor = System.Drawing.SystemColors.Highlight;
	dataGridViewCellStyle208.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
	dataGridViewCellStyle208.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.dataGridView11.RowHeadersDefaultCellStyle = dataGridViewCellStyle208;
	this.dataGridView11.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
	this.dataGridView11.RowTemplate.Height = 23;
	this.dataGridView11.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
	this.dataGridView11.Size = new System.Drawing.Size(252, 477);
	this.dataGridView11.TabIndex = 21;
	this.dataGridView11.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView11_CellContentClick);
	this.dataGridView11.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellEnter);
	//
	// Column_Counter11
	//
	this.Column_Counter11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	dataGridViewCellStyle209.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
	this.Column_Counter11.DefaultCellStyle = dataGridViewCellStyle209;
	this.Column_Counter11.Frozen = true;
	this.Column_Counter11.HeaderText = "Счетчик";
	this.Column_Counter11.MinimumWidth = 64;
	this.Column_Counter11.Name = "Column_Counter11";
	this.Column_Counter11.ReadOnly = true;
	this.Column_Counter11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_Counter11.Width = 64;
	//
	// Column_PlantNamber11
	//
	this.Column_PlantNamber11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
	this.Column_PlantNamber11.Frozen = true;
	this.Column_PlantNamber11.HeaderText = "Заводской номер";
	this.Column_PlantNamber11.MinimumWidth = 64;
	this.Column_PlantNamber11.Name = "Column_PlantNamber11";
	this.Column_PlantNamber11.ReadOnly = true;
	this.Column_PlantNamber11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
	this.Column_PlantNamber11.Width = 64;
	//
	// Column_Journal
	//
	this.Column_Journal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
	this.Column_Journal.HeaderText = "Ж";
	this.Column_Journal.Name = "Column_Journal";
	this.Column_Journal.ToolTipText = "Журнал событий";
	this.Column_Journal.Width = 24;
	//
	// tabPage07
	//
	this.tabPage07.BackColor = System.Drawing.Color.Transparent;
	this.tabPage07.Controls.Add(this.dataGridViewTestResult);
	this.tabPage07.ImageIndex = 3;
	this.tabPage07.Location = new System.Drawing.Point(4, 4);
	this.tabPage07.Name = "tabPage07";
	this.tabPage07.Size = new System.Drawing.Size(1020, 477);
	this.tabPage07.TabIndex = 3;
	this.tabPage07.Text = "Результат теста";
	this.tabPage07.UseVisualStyleBackColor = true;
	//
	// dataGridViewTestResult
	//
	this.dataGridViewTestResult.AllowUserToAddRows = false;
	this.dataGridViewTestResult.AllowUserToDeleteRows = false;
	this.dataGridViewTestResult.AllowUserToResizeRows = false;
	}
    }
}
